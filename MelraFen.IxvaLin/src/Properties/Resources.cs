namespace MelraFen.IxvaLin.Properties
{
	/// <summary>
	/// The strings of the main program, from Properties\Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("MelraFen.IxvaLin.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		/// <summary>The first line of the message shown when the program crashes.</summary>
		internal static string Exception_UnhandledException
		{
			get { return ResourceManager.GetString("Exception_UnhandledException"); }
		}
	}
}
