using System;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// The delegate for the <see cref="MultiInfoButton_InfoRequested"/> event. 
	/// </summary>
	public delegate void InfoRequestedEventHandler(object sender, InfoRequestedEventArgs e);

	/// <summary>
	/// An instance of this class is used to provide requested information to the
	/// <see cref="MultiInfoButton_InfoRequested"/>  event.
	/// </summary>
	public class InfoRequestedEventArgs : EventArgs
	{
		private object control;
		private string controlText;
		private string info;
		private bool canReset;
		private bool canExport;
		private bool canUndo;
		private bool isCritical;
		private bool requiresReboot;
		private bool affectsAllUsers;
		private bool recommendedPerformanceValueAvailable;
		private bool recommendedSecurityValueAvailable;

		/// <summary>
		/// The argument order differs from the field order: info comes before controlText, and the
		/// security flag comes before the performance flag. Callers pass these values by position,
		/// so mixing them up compiles without error.
		/// </summary>
		public InfoRequestedEventArgs(object control, string info, string controlText, bool canReset, bool canUndo, bool isCritical, bool requiresReboot, bool affectsAllUsers, bool canExport, bool recommendedSecurityValueAvailable, bool recommendedPerformanceValueAvailable)
		{
			// Every value is only stored here. Nothing is checked, so control, info and
			// controlText may be null.
			this.control = control;
			this.controlText = controlText;
			this.info = info;
			this.affectsAllUsers = affectsAllUsers;
			this.canExport = canExport;
			this.canReset = canReset;
			this.canUndo = canUndo;
			this.isCritical = isCritical;
			this.requiresReboot = requiresReboot;
			this.recommendedPerformanceValueAvailable = recommendedPerformanceValueAvailable;
			this.recommendedSecurityValueAvailable = recommendedSecurityValueAvailable;
		}

		/// <summary>
		/// The control that requested information (for example  a <see cref="MultiInfoButton"/> ).
		/// </summary>
		public object Control
		{
			get {return this.control;}
			set {this.control = value;}
		}

		/// <summary>
		/// The type of infos requested (for example "Info", "Rec" etc.).
		/// </summary>
		public string Info
		{
			// Holds the kind of information requested. Handlers tell requests apart by this
			// string.
			get {return this.info;}
			set {this.info = value;}
		}

		/// <summary>
		/// The text of the control.
		/// </summary>
		public string ControlText
		{
			get {return this.controlText;}
			set {this.controlText = value;}
		}

		/// <summary>
		/// Get or set is the reset operation affects all users.
		/// </summary>
		public bool AffectsAllUsers
		{
			get {return this.affectsAllUsers;}
			set {this.affectsAllUsers = value;}
		}

		/// <summary>
		/// Get or set is the control can export tweaks.
		/// </summary>
		public bool CanExport
		{
			get {return this.canExport;}
			set {this.canExport = value;}
		}

		/// <summary>
		/// /// Get or set is it possible to undo changes to the options objects.
		/// </summary>
		public bool CanUndo
		{
			get {return this.canUndo;}
			set {this.canUndo = value;}
		}

		/// <summary>
		/// Get or set is it possible to reset the option.
		/// </summary>
		public bool CanReset
		{
			get {return this.canReset;}
			set {this.canReset = value;}
		}

		/// <summary>
		/// Get or set if the tweak is critical.
		/// </summary>
		public bool IsCritical
		{
			get {return this.isCritical;}
			set {this.isCritical = value;}
		}

		/// <summary>
		/// Get or set if the tweak requires a reboot.
		/// </summary>
		public bool RequiresReboot
		{
			get {return this.requiresReboot;}
			set {this.requiresReboot = value;}
		}

		/// <summary>
		/// Get or set if a recommended security value is available.
		/// </summary>
		public bool RecommendedSecurityValueAvailable
		{
			get {return this.recommendedSecurityValueAvailable;}
			set {this.recommendedSecurityValueAvailable = value;}
		}

		/// <summary>
		/// Get or set if a recommended peerformance value is available.
		/// </summary>
		public bool RecommendedPerformanceAvailable
		{
			// The property name drops "Value", but it reads and writes the same flag as the
			// constructor argument recommendedPerformanceValueAvailable.
			get {return this.recommendedPerformanceValueAvailable;}
			set {this.recommendedPerformanceValueAvailable = value;}
		}
	}
}
