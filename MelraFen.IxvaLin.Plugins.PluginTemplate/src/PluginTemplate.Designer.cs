namespace MelraFen.IxvaLin.Plugins
{
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    partial class PluginTemplate
    {
        private GroupBox groupBoxFreeCell;
        private UltraButton AlreadyPlayedInfo;
        private UltraLabel lblAlreadyPlayed;
        private NumericUpDown AlreadyPlayed;
        private ImageList imageList1;
        private NumericUpDown Won;
        private UltraLabel lblWon;
        private UltraButton WonInfo;
        private NumericUpDown Lost;
        private UltraLabel lblLost;
        private UltraButton LostInfo;
        private NumericUpDown Losses;
        private UltraLabel lblLosses;
        private UltraButton LossesInfo;
        private NumericUpDown Wins;
        private UltraLabel lblWins;
        private UltraButton WinsInfo;
        private NumericUpDown Streak;
        private UltraLabel lblStreak;
        private UltraButton StreakInfo;
        private System.ComponentModel.IContainer components;
    }
}
