/*
 * Defines a plugin panel with a RepairComCat button and an info button tied to it through the
 * extender; clicking the button only opens a modal locked-feature message box, while loading and
 * saving settings are left to the base plugin.
 */
using System;
using log4net;
using Infragistics.Win.Misc;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{

	public class VB6 : Plugin
	{
		#region designer fields
		private UltraButton RepairComCatInfo;
		private UltraButton RepairComCat;
		#endregion

		#region ctors
		public VB6() : this(null, null)
		{
		}

		public VB6(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			text.Text = this.Text + TestVersion;
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VB6));
			this.RepairComCatInfo = new Infragistics.Win.Misc.UltraButton();
			this.RepairComCat = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// RepairComCatInfo
			// 
			this.RepairComCatInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RepairComCatInfo.Appearance = appearance1;
			this.RepairComCatInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
			this.extender.SetIsInfoButtonOf(this.RepairComCatInfo, "RepairComCat");
			this.RepairComCatInfo.Location = new System.Drawing.Point(420, 40);
			this.RepairComCatInfo.Name = "RepairComCatInfo";
			this.extender.SetRecommendedPerformanceValue(this.RepairComCatInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RepairComCatInfo, "");
			this.extender.SetSerializedProperty(this.RepairComCatInfo, "");
			this.RepairComCatInfo.Size = new System.Drawing.Size(24, 24);
			this.RepairComCatInfo.SupportThemes = false;
			this.RepairComCatInfo.TabIndex = 111;
			this.extender.SetTagResource(this.RepairComCatInfo, "RepairComCatInfo.Tag");
			this.extender.SetTextResource(this.RepairComCatInfo, "RepairComCatInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairComCatInfo, "RepairComCatInfo");
			this.extender.SetUseDescriptionTextFrom(this.RepairComCatInfo, "RepairComCatInfo");
			// 
			// RepairComCat
			// 
			this.extender.SetAffectsAllUsers(this.RepairComCat, true);
			this.RepairComCat.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RepairComCat.Location = new System.Drawing.Point(20, 40);
			this.RepairComCat.Name = "RepairComCat";
			this.extender.SetRecommendedPerformanceValue(this.RepairComCat, "");
			this.extender.SetRecommendedSecurityValue(this.RepairComCat, "");
			this.extender.SetSerializedProperty(this.RepairComCat, "");
			this.RepairComCat.Size = new System.Drawing.Size(384, 24);
			this.RepairComCat.TabIndex = 110;
			this.extender.SetTagResource(this.RepairComCat, "RepairComCat.Tag");
			this.RepairComCat.Text = "RepairComCat";
			this.extender.SetTextResource(this.RepairComCat, "RepairComCat.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairComCat, "RepairComCat");
			this.extender.SetUseDescriptionTextFrom(this.RepairComCat, "RepairComCat");
			this.RepairComCat.Click += new System.EventHandler(this.Clicked);
			// 
			// VB6
			// 
			this.Controls.Add(this.RepairComCatInfo);
			this.Controls.Add(this.RepairComCat);
			this.Name = "VB6";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.RepairComCat, 0);
			this.Controls.SetChildIndex(this.RepairComCatInfo, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Gets the Guid.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				// A new instance is built on each read, but always with the same value, so compare
				// by value rather than by reference.
				return new Guid("{AE6F5F4C-1BBF-41c7-BC3E-757864D94FE0}");
			}
		}


		/// <summary>
		/// LoadSettings.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
			}
			finally
			{
				base.LoadSettings ();
			}
		}


		/// <summary>
		/// SaveSettings
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			return base.SaveSettings ();
		}


		private void Clicked(object sender, EventArgs e)
		{
			// ShowDialog blocks this handler until the box is closed.
			new ProfessionalLockedMessageBox (this).ShowDialog ();
		}
	}
}
