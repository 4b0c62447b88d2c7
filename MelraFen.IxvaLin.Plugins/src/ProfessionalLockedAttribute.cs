using System;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// A custom attribute to tell the plugin, that the tweak must be locked on WindowsXPProfessional versions.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, Inherited=false, AllowMultiple=false)]
	public sealed class ProfessionalLockedAttribute :Attribute
	{
		/// <summary>
		/// This attribute is applied once per assembly and is not inherited.
		/// </summary>
		private bool locked;

		public ProfessionalLockedAttribute(bool locked)
		{
			// The value can still be changed later through the Locked setter.
			this.locked = locked;
		}

		public bool Locked
		{
			get {return this.locked;}
			set {this.locked = value;}
		}
	}
}
