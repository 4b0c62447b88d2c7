namespace MelraFen.IxvaLin.Plugins.Properties
{
	/// <summary>
	/// The strings of the plugin base library, from Properties\Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if(resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("MelraFen.IxvaLin.Plugins.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		/// <summary>The caption suffix that marks this build as a test version.</summary>
		internal static string Testversion
		{
			get { return ResourceManager.GetString("Testversion"); }
		}
	}
}
