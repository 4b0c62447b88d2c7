/*
 * Shows the current user's FreeCell statistics from the registry in six numeric controls and
 * writes edited values back. LoadSettings reads each value as a byte array and turns its first
 * four bytes into an int, setting each control separately so one bad value does not block the
 * rest. Streak is rebuilt from a magnitude and a separate sign value. SaveSettings writes the same
 * 4-byte layout, re-reads everything if a write fails, and then hands off to the base class. Both
 * rely on the controls that InitializeComponent creates when the constructor runs.
 */
namespace MelraFen.IxvaLin.Plugins
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;
    using Infragistics.Win;
    using Win32;
    using MelraFen.IxvaLin.SerializationHelpers;

    /// <summary>
    /// IxvaLin plugin class definition.
    /// </summary>
    public partial class PluginTemplate : Plugin
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public PluginTemplate() : this(null, null)
        {
        }
        /// <summary>
        /// constructor with Log4net Loggers
        /// </summary>
        /// <param name="rollingFileLog">Logger, that might logg into a file</param>
        /// <param name="callBackLog">Logger that might write to the GUI</param>
        public PluginTemplate(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // InitializeComponent creates every control that LoadSettings and SaveSettings read
            // and write, so it must finish before either is called. The parameterless constructor
            // passes null for both loggers.
            InitializeComponent();
        }

        /// <summary>
        /// This key is under the current user, so the statistics are per user.
        /// </summary>
        private string freecellKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Applets\FreeCell";

        /// <summary>
        /// Pluin Guid.
        /// </summary>
        public override Guid Guid
        {
            // A new Guid is built from the same literal on every get, so each call returns an
            // equal value.
            get { return new Guid("{0FFA12F3-57ED-4042-9E65-70131053970E}"); }
        }

        /// <summary>
        /// read the settings from Registry and, if passed over to plugin dialog, store them in the controls
        /// </summary>
        public override void LoadSettings()
        {
            // The outer try/finally makes base.LoadSettings run even when a registry read throws,
            // and the outer catch logs only errors from those reads. A value that is not a byte
            // array becomes null through "as", and ToInt32 then throws inside that value's own
            // catch. The direct cast used for Stype throws InvalidCastException instead, which the
            // Streak catch also absorbs.
            try
            {
                // Each value has its own catch, so a missing or short value, or one outside the
                // control's 0 to 65000 range, leaves that control unchanged and the others still
                // load.
                try
                {
                    // Read raw data from Registry.
                    Byte[] rawData = base.GetRegValue(freecellKey, "AlreadyPlayed", 0) as Byte[];
                    // Convert raw data bytes back to an int value.
                    try { AlreadyPlayed.Value = BitConverter.ToInt32(rawData, 0); }
                    catch { }

                    // Read raw data from Registry.
                    rawData = base.GetRegValue(freecellKey, "Won", 0) as Byte[];
                    // Convert raw data bytes back to an int value.
                    try { Won.Value = BitConverter.ToInt32(rawData, 0); }
                    catch { }

                    // Read raw data from Registry.
                    rawData = base.GetRegValue(freecellKey, "Lost", 0) as Byte[];
                    // Convert raw data bytes back to an int value.
                    try { Lost.Value = BitConverter.ToInt32(rawData, 0); }
                    catch { }

                    // Read raw data from Registry.
                    rawData = base.GetRegValue(freecellKey, "Wins", 0) as Byte[];
                    // Convert raw data bytes back to an int value.
                    try { Wins.Value = BitConverter.ToInt32(rawData, 0); }
                    catch { }

                    // Read raw data from Registry.
                    rawData = base.GetRegValue(freecellKey, "Losses", 0) as Byte[];
                    // Convert raw data bytes back to an int value.
                    try { Losses.Value = BitConverter.ToInt32(rawData, 0); }
                    catch { }
                    // Read raw data from Registry.
                    rawData = base.GetRegValue(freecellKey, "Streak", 0) as Byte[];
                    // Both values must read before the control is set. If either is missing or
                    // shorter than 4 bytes, Streak keeps its previous value.
                    try
                    {
                        // Convert raw data bytes back to an int value.
                        int i = BitConverter.ToInt32(rawData, 0);
                        // Read raw data from Registry.
                        rawData = (Byte[])base.GetRegValue(freecellKey, "Stype", 0);
                        // Convert raw data bytes back to an int value.
                        int stype = BitConverter.ToInt32(rawData, 0);
                        // Stype below 1 marks a losing streak, shown as negative. For example,
                        // Streak 3 with Stype 0 shows -3.
                        if (stype < 1)
                            Streak.Value = -i;
                        else
                            Streak.Value = i;
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // if something went wrong, log it...
                    RollingFileLog.Error(ex, ex);
                    // ...and display it
                    CallbackLog.Info(ex.Message);
                }
            }
            finally
            {
                // call base after own code, so EventHandlers can set controls values and are not overwritten afterwards by base.LoadSettings().
                base.LoadSettings();
            }
        }

        /// <summary>
        /// store the settings of the controls to Registry.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // The writes run in order, and an exception from any one skips the rest, so values
            // written before the failure stay stored.
            try
            {
                // Each value is written as the 4-byte int from BitConverter, the same layout
                // LoadSettings reads with ToInt32. The controls' 65000 limit keeps the cast in
                // range.
                base.SetRegValue(freecellKey, "AlreadyPlayed", BitConverter.GetBytes((int)AlreadyPlayed.Value));
                base.SetRegValue(freecellKey, "Won", BitConverter.GetBytes((int)Won.Value));
                base.SetRegValue(freecellKey, "Lost", BitConverter.GetBytes((int)Lost.Value));
                base.SetRegValue(freecellKey, "Wins", BitConverter.GetBytes((int)Wins.Value));
                // Wins and Losses are written independently of Won and Lost. Nothing here keeps
                // the two pairs consistent with each other.
                base.SetRegValue(freecellKey, "Losses", BitConverter.GetBytes((int)Losses.Value));
                // The magnitude and the sign are stored separately, mirroring LoadSettings. For
                // example, -5 writes Streak 5 and stype 0. Registry value names are
                // case-insensitive, so "stype" here and "Stype" there are the same value.
                base.SetRegValue(freecellKey, "Streak", BitConverter.GetBytes((int)Math.Abs(Streak.Value)));
                // A zero streak writes 1, so it reads back as 0, not -0.
                base.SetRegValue(freecellKey, "stype", BitConverter.GetBytes(Streak.Value < 0 ? 0 : 1));
            }
            catch (Exception ex)
            {
                // if something went wrong, log it...
                RollingFileLog.Error(ex, ex);
                // ...and display it
                CallbackLog.Info(ex.Message);
                // After a failed write, the registry is re-read so the controls show what is
                // actually stored.
                LoadSettings();
            }
            // This still runs after a failure.
            return base.SaveSettings();
        }

        #region UI-Functions

        protected override void Dispose(bool disposing)
        {
            // The container created in InitializeComponent is released only on an explicit
            // Dispose. When disposing is false, the call comes from finalization, where other
            // managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in both cases, so the base class always releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six rows, each made of a NumericUpDown, a label and an info button that the
        /// extender ties to its control. Each NumericUpDown is registered with the extender under
        /// the "Value" property. Maximum is 65000 on every control, and Minimum keeps its default
        /// of 0 except on Streak. There, the decimal int-array constructor with the sign bit set in
        /// the last element gives -65000. The BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs delay validation and layout until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PluginTemplate));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.groupBoxFreeCell = new System.Windows.Forms.GroupBox();
            this.Losses = new System.Windows.Forms.NumericUpDown();
            this.lblLosses = new Infragistics.Win.Misc.UltraLabel();
            this.LossesInfo = new Infragistics.Win.Misc.UltraButton();
            this.Wins = new System.Windows.Forms.NumericUpDown();
            this.lblWins = new Infragistics.Win.Misc.UltraLabel();
            this.WinsInfo = new Infragistics.Win.Misc.UltraButton();
            this.Lost = new System.Windows.Forms.NumericUpDown();
            this.lblLost = new Infragistics.Win.Misc.UltraLabel();
            this.LostInfo = new Infragistics.Win.Misc.UltraButton();
            this.Won = new System.Windows.Forms.NumericUpDown();
            this.lblWon = new Infragistics.Win.Misc.UltraLabel();
            this.WonInfo = new Infragistics.Win.Misc.UltraButton();
            this.AlreadyPlayed = new System.Windows.Forms.NumericUpDown();
            this.lblAlreadyPlayed = new Infragistics.Win.Misc.UltraLabel();
            this.AlreadyPlayedInfo = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Streak = new System.Windows.Forms.NumericUpDown();
            this.lblStreak = new Infragistics.Win.Misc.UltraLabel();
            this.StreakInfo = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxFreeCell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Losses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Won)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlreadyPlayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Streak)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFreeCell
            // 
            this.groupBoxFreeCell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxFreeCell.Controls.Add(this.Streak);
            this.groupBoxFreeCell.Controls.Add(this.lblStreak);
            this.groupBoxFreeCell.Controls.Add(this.StreakInfo);
            this.groupBoxFreeCell.Controls.Add(this.Losses);
            this.groupBoxFreeCell.Controls.Add(this.lblLosses);
            this.groupBoxFreeCell.Controls.Add(this.LossesInfo);
            this.groupBoxFreeCell.Controls.Add(this.Wins);
            this.groupBoxFreeCell.Controls.Add(this.lblWins);
            this.groupBoxFreeCell.Controls.Add(this.WinsInfo);
            this.groupBoxFreeCell.Controls.Add(this.Lost);
            this.groupBoxFreeCell.Controls.Add(this.lblLost);
            this.groupBoxFreeCell.Controls.Add(this.LostInfo);
            this.groupBoxFreeCell.Controls.Add(this.Won);
            this.groupBoxFreeCell.Controls.Add(this.lblWon);
            this.groupBoxFreeCell.Controls.Add(this.WonInfo);
            this.groupBoxFreeCell.Controls.Add(this.AlreadyPlayed);
            this.groupBoxFreeCell.Controls.Add(this.lblAlreadyPlayed);
            this.groupBoxFreeCell.Controls.Add(this.AlreadyPlayedInfo);
            this.groupBoxFreeCell.Location = new System.Drawing.Point(16, 32);
            this.groupBoxFreeCell.Name = "groupBoxFreeCell";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxFreeCell, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxFreeCell, "");
            this.extender.SetSerializedProperty(this.groupBoxFreeCell, "");
            this.groupBoxFreeCell.Size = new System.Drawing.Size(432, 272);
            this.groupBoxFreeCell.TabIndex = 3;
            this.groupBoxFreeCell.TabStop = false;
            this.extender.SetTagResource(this.groupBoxFreeCell, "");
            this.groupBoxFreeCell.Text = "groupBoxFreeCell";
            this.extender.SetTextResource(this.groupBoxFreeCell, "groupBoxFreeCell.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxFreeCell, "groupBoxFreeCell");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxFreeCell, "groupBoxFreeCell");
            // 
            // Losses
            // 
            this.Losses.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Losses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Losses, true);
            this.extender.SetCanReset(this.Losses, true);
            this.extender.SetCanUndo(this.Losses, true);
            this.Losses.Location = new System.Drawing.Point(312, 192);
            this.Losses.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Losses.Name = "Losses";
            this.extender.SetRecommendedPerformanceValue(this.Losses, "");
            this.extender.SetRecommendedSecurityValue(this.Losses, "");
            this.extender.SetSerializedProperty(this.Losses, "Value");
            this.Losses.Size = new System.Drawing.Size(72, 20);
            this.Losses.TabIndex = 17;
            this.extender.SetTagResource(this.Losses, "Losses.Tag");
            this.extender.SetTextResource(this.Losses, "");
            this.extender.SetUseDescriptionTagFrom(this.Losses, "Losses");
            this.extender.SetUseDescriptionTextFrom(this.Losses, "lblLosses");
            // 
            // lblLosses
            // 
            this.lblLosses.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLosses.Location = new System.Drawing.Point(16, 192);
            this.lblLosses.Name = "lblLosses";
            this.extender.SetRecommendedPerformanceValue(this.lblLosses, "");
            this.extender.SetRecommendedSecurityValue(this.lblLosses, "");
            this.extender.SetSerializedProperty(this.lblLosses, "");
            this.lblLosses.Size = new System.Drawing.Size(288, 24);
            this.lblLosses.TabIndex = 16;
            this.extender.SetTagResource(this.lblLosses, "");
            this.lblLosses.Text = "lblLosses";
            this.extender.SetTextResource(this.lblLosses, "lblLosses.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblLosses, "");
            this.extender.SetUseDescriptionTextFrom(this.lblLosses, "");
            // 
            // LossesInfo
            // 
            this.LossesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.LossesInfo.Appearance = appearance1;
            this.LossesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.LossesInfo, "Losses");
            this.LossesInfo.Location = new System.Drawing.Point(392, 192);
            this.LossesInfo.Name = "LossesInfo";
            this.extender.SetRecommendedPerformanceValue(this.LossesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.LossesInfo, "");
            this.extender.SetSerializedProperty(this.LossesInfo, "");
            this.LossesInfo.Size = new System.Drawing.Size(24, 24);
            this.LossesInfo.SupportThemes = false;
            this.LossesInfo.TabIndex = 15;
            this.extender.SetTagResource(this.LossesInfo, "");
            this.extender.SetTextResource(this.LossesInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.LossesInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.LossesInfo, "");
            // 
            // Wins
            // 
            this.Wins.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Wins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Wins, true);
            this.extender.SetCanReset(this.Wins, true);
            this.extender.SetCanUndo(this.Wins, true);
            this.Wins.Location = new System.Drawing.Point(312, 160);
            this.Wins.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Wins.Name = "Wins";
            this.extender.SetRecommendedPerformanceValue(this.Wins, "");
            this.extender.SetRecommendedSecurityValue(this.Wins, "");
            this.extender.SetSerializedProperty(this.Wins, "Value");
            this.Wins.Size = new System.Drawing.Size(72, 20);
            this.Wins.TabIndex = 14;
            this.extender.SetTagResource(this.Wins, "Wins.Tag");
            this.extender.SetTextResource(this.Wins, "");
            this.extender.SetUseDescriptionTagFrom(this.Wins, "Wins");
            this.extender.SetUseDescriptionTextFrom(this.Wins, "lblWins");
            // 
            // lblWins
            // 
            this.lblWins.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWins.Location = new System.Drawing.Point(16, 160);
            this.lblWins.Name = "lblWins";
            this.extender.SetRecommendedPerformanceValue(this.lblWins, "");
            this.extender.SetRecommendedSecurityValue(this.lblWins, "");
            this.extender.SetSerializedProperty(this.lblWins, "");
            this.lblWins.Size = new System.Drawing.Size(288, 24);
            this.lblWins.TabIndex = 13;
            this.extender.SetTagResource(this.lblWins, "");
            this.lblWins.Text = "lblWins";
            this.extender.SetTextResource(this.lblWins, "lblWins.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblWins, "");
            this.extender.SetUseDescriptionTextFrom(this.lblWins, "");
            // 
            // WinsInfo
            // 
            this.WinsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WinsInfo.Appearance = appearance2;
            this.WinsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.WinsInfo, "Wins");
            this.WinsInfo.Location = new System.Drawing.Point(392, 160);
            this.WinsInfo.Name = "WinsInfo";
            this.extender.SetRecommendedPerformanceValue(this.WinsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WinsInfo, "");
            this.extender.SetSerializedProperty(this.WinsInfo, "");
            this.WinsInfo.Size = new System.Drawing.Size(24, 24);
            this.WinsInfo.SupportThemes = false;
            this.WinsInfo.TabIndex = 12;
            this.extender.SetTagResource(this.WinsInfo, "");
            this.extender.SetTextResource(this.WinsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.WinsInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.WinsInfo, "");
            // 
            // Lost
            // 
            this.Lost.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Lost, true);
            this.extender.SetCanReset(this.Lost, true);
            this.extender.SetCanUndo(this.Lost, true);
            this.Lost.Location = new System.Drawing.Point(312, 112);
            this.Lost.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Lost.Name = "Lost";
            this.extender.SetRecommendedPerformanceValue(this.Lost, "");
            this.extender.SetRecommendedSecurityValue(this.Lost, "");
            this.extender.SetSerializedProperty(this.Lost, "Value");
            this.Lost.Size = new System.Drawing.Size(72, 20);
            this.Lost.TabIndex = 11;
            this.extender.SetTagResource(this.Lost, "Lost.Tag");
            this.extender.SetTextResource(this.Lost, "");
            this.extender.SetUseDescriptionTagFrom(this.Lost, "Lost");
            this.extender.SetUseDescriptionTextFrom(this.Lost, "lblLost");
            // 
            // lblLost
            // 
            this.lblLost.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLost.Location = new System.Drawing.Point(16, 112);
            this.lblLost.Name = "lblLost";
            this.extender.SetRecommendedPerformanceValue(this.lblLost, "");
            this.extender.SetRecommendedSecurityValue(this.lblLost, "");
            this.extender.SetSerializedProperty(this.lblLost, "");
            this.lblLost.Size = new System.Drawing.Size(288, 24);
            this.lblLost.TabIndex = 10;
            this.extender.SetTagResource(this.lblLost, "");
            this.lblLost.Text = "lblLost";
            this.extender.SetTextResource(this.lblLost, "lblLost.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblLost, "");
            this.extender.SetUseDescriptionTextFrom(this.lblLost, "");
            // 
            // LostInfo
            // 
            this.LostInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.LostInfo.Appearance = appearance3;
            this.LostInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.LostInfo, "Lost");
            this.LostInfo.Location = new System.Drawing.Point(392, 112);
            this.LostInfo.Name = "LostInfo";
            this.extender.SetRecommendedPerformanceValue(this.LostInfo, "");
            this.extender.SetRecommendedSecurityValue(this.LostInfo, "");
            this.extender.SetSerializedProperty(this.LostInfo, "");
            this.LostInfo.Size = new System.Drawing.Size(24, 24);
            this.LostInfo.SupportThemes = false;
            this.LostInfo.TabIndex = 9;
            this.extender.SetTagResource(this.LostInfo, "");
            this.extender.SetTextResource(this.LostInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.LostInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.LostInfo, "");
            // 
            // Won
            // 
            this.Won.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Won.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Won, true);
            this.extender.SetCanReset(this.Won, true);
            this.extender.SetCanUndo(this.Won, true);
            this.Won.Location = new System.Drawing.Point(312, 80);
            this.Won.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Won.Name = "Won";
            this.extender.SetRecommendedPerformanceValue(this.Won, "");
            this.extender.SetRecommendedSecurityValue(this.Won, "");
            this.extender.SetSerializedProperty(this.Won, "Value");
            this.Won.Size = new System.Drawing.Size(72, 20);
            this.Won.TabIndex = 8;
            this.extender.SetTagResource(this.Won, "Won.Tag");
            this.extender.SetTextResource(this.Won, "");
            this.extender.SetUseDescriptionTagFrom(this.Won, "Won");
            this.extender.SetUseDescriptionTextFrom(this.Won, "lblWon");
            // 
            // lblWon
            // 
            this.lblWon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWon.Location = new System.Drawing.Point(16, 80);
            this.lblWon.Name = "lblWon";
            this.extender.SetRecommendedPerformanceValue(this.lblWon, "");
            this.extender.SetRecommendedSecurityValue(this.lblWon, "");
            this.extender.SetSerializedProperty(this.lblWon, "");
            this.lblWon.Size = new System.Drawing.Size(288, 24);
            this.lblWon.TabIndex = 7;
            this.extender.SetTagResource(this.lblWon, "");
            this.lblWon.Text = "lblWon";
            this.extender.SetTextResource(this.lblWon, "lblWon.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblWon, "");
            this.extender.SetUseDescriptionTextFrom(this.lblWon, "");
            // 
            // WonInfo
            // 
            this.WonInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WonInfo.Appearance = appearance4;
            this.WonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.WonInfo, "Won");
            this.WonInfo.Location = new System.Drawing.Point(392, 80);
            this.WonInfo.Name = "WonInfo";
            this.extender.SetRecommendedPerformanceValue(this.WonInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WonInfo, "");
            this.extender.SetSerializedProperty(this.WonInfo, "");
            this.WonInfo.Size = new System.Drawing.Size(24, 24);
            this.WonInfo.SupportThemes = false;
            this.WonInfo.TabIndex = 6;
            this.extender.SetTagResource(this.WonInfo, "");
            this.extender.SetTextResource(this.WonInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.WonInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.WonInfo, "");
            // 
            // AlreadyPlayed
            // 
            this.AlreadyPlayed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlreadyPlayed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.AlreadyPlayed, true);
            this.extender.SetCanReset(this.AlreadyPlayed, true);
            this.extender.SetCanUndo(this.AlreadyPlayed, true);
            this.AlreadyPlayed.Location = new System.Drawing.Point(312, 32);
            this.AlreadyPlayed.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.AlreadyPlayed.Name = "AlreadyPlayed";
            this.extender.SetRecommendedPerformanceValue(this.AlreadyPlayed, "");
            this.extender.SetRecommendedSecurityValue(this.AlreadyPlayed, "");
            this.extender.SetSerializedProperty(this.AlreadyPlayed, "Value");
            this.AlreadyPlayed.Size = new System.Drawing.Size(72, 20);
            this.AlreadyPlayed.TabIndex = 5;
            this.extender.SetTagResource(this.AlreadyPlayed, "AlreadyPlayed.Tag");
            this.extender.SetTextResource(this.AlreadyPlayed, "");
            this.extender.SetUseDescriptionTagFrom(this.AlreadyPlayed, "AlreadyPlayed");
            this.extender.SetUseDescriptionTextFrom(this.AlreadyPlayed, "lblAlreadyPlayed");
            // 
            // lblAlreadyPlayed
            // 
            this.lblAlreadyPlayed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAlreadyPlayed.Location = new System.Drawing.Point(16, 32);
            this.lblAlreadyPlayed.Name = "lblAlreadyPlayed";
            this.extender.SetRecommendedPerformanceValue(this.lblAlreadyPlayed, "");
            this.extender.SetRecommendedSecurityValue(this.lblAlreadyPlayed, "");
            this.extender.SetSerializedProperty(this.lblAlreadyPlayed, "");
            this.lblAlreadyPlayed.Size = new System.Drawing.Size(288, 24);
            this.lblAlreadyPlayed.TabIndex = 4;
            this.extender.SetTagResource(this.lblAlreadyPlayed, "lblAlreadyPlayed.Tag");
            this.lblAlreadyPlayed.Text = "lblAlreadyPlayed";
            this.extender.SetTextResource(this.lblAlreadyPlayed, "lblAlreadyPlayed.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblAlreadyPlayed, "lblAlreadyPlayed");
            this.extender.SetUseDescriptionTextFrom(this.lblAlreadyPlayed, "lblAlreadyPlayed");
            // 
            // AlreadyPlayedInfo
            // 
            this.AlreadyPlayedInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AlreadyPlayedInfo.Appearance = appearance5;
            this.AlreadyPlayedInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.AlreadyPlayedInfo, "AlreadyPlayed");
            this.AlreadyPlayedInfo.Location = new System.Drawing.Point(392, 32);
            this.AlreadyPlayedInfo.Name = "AlreadyPlayedInfo";
            this.extender.SetRecommendedPerformanceValue(this.AlreadyPlayedInfo, "");
            this.extender.SetRecommendedSecurityValue(this.AlreadyPlayedInfo, "");
            this.extender.SetSerializedProperty(this.AlreadyPlayedInfo, "");
            this.AlreadyPlayedInfo.Size = new System.Drawing.Size(24, 24);
            this.AlreadyPlayedInfo.SupportThemes = false;
            this.AlreadyPlayedInfo.TabIndex = 3;
            this.extender.SetTagResource(this.AlreadyPlayedInfo, "");
            this.extender.SetTextResource(this.AlreadyPlayedInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.AlreadyPlayedInfo, "Element");
            this.extender.SetUseDescriptionTextFrom(this.AlreadyPlayedInfo, "Element");
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.extender.SetRecommendedPerformanceValue(this.imageList1, "");
            this.extender.SetRecommendedSecurityValue(this.imageList1, "");
            this.extender.SetSerializedProperty(this.imageList1, "");
            this.extender.SetTagResource(this.imageList1, "");
            this.extender.SetTextResource(this.imageList1, "");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Streak
            // 
            this.Streak.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Streak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Streak, true);
            this.extender.SetCanReset(this.Streak, true);
            this.extender.SetCanUndo(this.Streak, true);
            this.Streak.Location = new System.Drawing.Point(312, 232);
            this.Streak.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Streak.Minimum = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.Streak.Name = "Streak";
            this.extender.SetRecommendedPerformanceValue(this.Streak, "");
            this.extender.SetRecommendedSecurityValue(this.Streak, "");
            this.extender.SetSerializedProperty(this.Streak, "Value");
            this.Streak.Size = new System.Drawing.Size(72, 20);
            this.Streak.TabIndex = 20;
            this.extender.SetTagResource(this.Streak, "Streak.Tag");
            this.extender.SetTextResource(this.Streak, "");
            this.extender.SetUseDescriptionTagFrom(this.Streak, "Streak");
            this.extender.SetUseDescriptionTextFrom(this.Streak, "lblStreak");
            // 
            // lblStreak
            // 
            this.lblStreak.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStreak.Location = new System.Drawing.Point(16, 232);
            this.lblStreak.Name = "lblStreak";
            this.extender.SetRecommendedPerformanceValue(this.lblStreak, "");
            this.extender.SetRecommendedSecurityValue(this.lblStreak, "");
            this.extender.SetSerializedProperty(this.lblStreak, "");
            this.lblStreak.Size = new System.Drawing.Size(288, 24);
            this.lblStreak.TabIndex = 19;
            this.extender.SetTagResource(this.lblStreak, "");
            this.lblStreak.Text = "lblStreak";
            this.extender.SetTextResource(this.lblStreak, "lblStreak.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblStreak, "");
            this.extender.SetUseDescriptionTextFrom(this.lblStreak, "");
            // 
            // StreakInfo
            // 
            this.StreakInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StreakInfo.Appearance = appearance6;
            this.StreakInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.StreakInfo, "Streak");
            this.StreakInfo.Location = new System.Drawing.Point(392, 232);
            this.StreakInfo.Name = "StreakInfo";
            this.extender.SetRecommendedPerformanceValue(this.StreakInfo, "");
            this.extender.SetRecommendedSecurityValue(this.StreakInfo, "");
            this.extender.SetSerializedProperty(this.StreakInfo, "");
            this.StreakInfo.Size = new System.Drawing.Size(24, 24);
            this.StreakInfo.SupportThemes = false;
            this.StreakInfo.TabIndex = 18;
            this.extender.SetTagResource(this.StreakInfo, "");
            this.extender.SetTextResource(this.StreakInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.StreakInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.StreakInfo, "");
            // 
            // PluginTemplate
            // 
            this.Controls.Add(this.groupBoxFreeCell);
            this.Name = "PluginTemplate";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 496);
            this.extender.SetTagResource(this, "");
            this.extender.SetTextResource(this, "");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.groupBoxFreeCell, 0);
            this.groupBoxFreeCell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Losses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Won)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlreadyPlayed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Streak)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
