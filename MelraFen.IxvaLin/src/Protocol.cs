/*
 * Shows the application log as a read-only text box with buttons to save it to a file, copy it to
 * the clipboard or clear it, plus a small picture that can blink for attention. The constructor
 * builds the controls first and then replaces the button captions with localized strings. Append
 * rebuilds the whole text and scrolls to its end. Alert sets a target count and starts a
 * one-second timer whose Tick handler toggles the picture until that count is reached.
 */
using System;
using System.IO;
using System.Text;
using System.Resources;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// a control showing the applications log
	/// </summary>
	public class Protocol : MainFormConsumerUserControlBase
	{
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Timer timerBlink;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor content;
		private Infragistics.Win.Misc.UltraButton SaveProtocol;
		private Infragistics.Win.Misc.UltraButton ClearProtocol;
		private Infragistics.Win.Misc.UltraButton ProtocolToClipboard;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox Alerter;
		
		private System.ComponentModel.IContainer components;
		
		private ResourceManager resourceManager = null;

		/// <summary>
		/// Counts picture toggles done so far; blinkTimes is the target, twice the requested blinks
		/// because each blink is one show and one hide.
		/// </summary>
		private int blinkedTimes;
		private int blinkTimes;

		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="rollingFileLog"></param>
		/// <param name="callbackLog"></param>
		public Protocol(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
            InitializeComponent();
			ReadResources();
		}

		#region Form Designer Code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Protocol));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.content = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SaveProtocol = new Infragistics.Win.Misc.UltraButton();
            this.ClearProtocol = new Infragistics.Win.Misc.UltraButton();
            this.ProtocolToClipboard = new Infragistics.Win.Misc.UltraButton();
            this.Alerter = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.content)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Textdateien|*.txt|alle Dateien|*.*";
            this.saveFileDialog.ShowHelp = true;
            this.saveFileDialog.ValidateNames = false;
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 1000;
            this.timerBlink.Tick += new System.EventHandler(this.timerBlink_Tick);
            // 
            // content
            // 
            this.content.AlwaysInEditMode = true;
            this.content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.content.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.content.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.content.Location = new System.Drawing.Point(8, 40);
            this.content.MaxLength = 1000000;
            this.content.Multiline = true;
            this.content.Name = "content";
            this.content.ReadOnly = true;
            this.content.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.content.Size = new System.Drawing.Size(520, 144);
            this.content.TabIndex = 13;
            // 
            // SaveProtocol
            // 
            this.SaveProtocol.BackColor = System.Drawing.Color.Transparent;
            this.SaveProtocol.Location = new System.Drawing.Point(8, 8);
            this.SaveProtocol.Name = "SaveProtocol";
            this.SaveProtocol.Size = new System.Drawing.Size(152, 24);
            this.SaveProtocol.TabIndex = 14;
            this.SaveProtocol.Text = "SaveProtocol";
            this.SaveProtocol.Click += new System.EventHandler(this.button_click);
            // 
            // ClearProtocol
            // 
            this.ClearProtocol.BackColor = System.Drawing.Color.Transparent;
            this.ClearProtocol.Location = new System.Drawing.Point(168, 8);
            this.ClearProtocol.Name = "ClearProtocol";
            this.ClearProtocol.Size = new System.Drawing.Size(152, 24);
            this.ClearProtocol.TabIndex = 15;
            this.ClearProtocol.Text = "ClearProtocol";
            this.ClearProtocol.Click += new System.EventHandler(this.button_click);
            // 
            // ProtocolToClipboard
            // 
            this.ProtocolToClipboard.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolToClipboard.Location = new System.Drawing.Point(328, 8);
            this.ProtocolToClipboard.Name = "ProtocolToClipboard";
            this.ProtocolToClipboard.Size = new System.Drawing.Size(152, 24);
            this.ProtocolToClipboard.TabIndex = 16;
            this.ProtocolToClipboard.Text = "ProtocolToClipboard";
            this.ProtocolToClipboard.Click += new System.EventHandler(this.button_click);
            // 
            // Alerter
            // 
            this.Alerter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Alerter.BackColor = System.Drawing.Color.Transparent;
            this.Alerter.BorderShadowColor = System.Drawing.Color.Empty;
            this.Alerter.FlatMode = true;
            this.Alerter.Image = ((object)(resources.GetObject("Alerter.Image")));
            this.Alerter.ImageTransparentColor = System.Drawing.Color.White;
            this.Alerter.Location = new System.Drawing.Point(496, 8);
            this.Alerter.Name = "Alerter";
            this.Alerter.Size = new System.Drawing.Size(24, 24);
            this.Alerter.TabIndex = 17;
            this.Alerter.Visible = false;
            // 
            // Protocol
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(536, 192);
            this.Controls.Add(this.Alerter);
            this.Controls.Add(this.ProtocolToClipboard);
            this.Controls.Add(this.ClearProtocol);
            this.Controls.Add(this.SaveProtocol);
            this.Controls.Add(this.content);
            this.Name = "Protocol";
            this.Size = new System.Drawing.Size(536, 192);
            ((System.ComponentModel.ISupportInitialize)(this.content)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the blink timer, so it is released only on an explicit Dispose, not
            // from a finalizer.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		private void ReadResources()
		{         
			Type controlType = this.GetType(); 
			// Strings come from the ProtocolStrings resource in the namespace and assembly of the
			// runtime type.
			this.resourceManager = new ResourceManager(controlType.Namespace + ".ProtocolStrings", controlType.Assembly);
   
			this.ClearProtocol.Text = this.resourceManager.GetString("ClearProtocol.Text");
			this.ProtocolToClipboard.Text = this.resourceManager.GetString("ProtocolToClipboard.Text");
			this.SaveProtocol.Text = this.resourceManager.GetString("SaveProtocol.Text");
		}

		/// <summary>
		/// One handler serves all three buttons and picks the action by comparing the sender.
		/// </summary>
		private void button_click(object sender, System.EventArgs e)
		{
			if (sender == this.ClearProtocol)
			{
				this.content.Clear();
			}
			else if (sender == this.ProtocolToClipboard)
			{
				Clipboard.SetDataObject(this.content.Text, true);
			}
			else if (sender == this.SaveProtocol)
			{
				StreamWriter sw = null;
				string path = null; 
			
				// With append false the chosen file is overwritten, which is why the dialog asks
				// before overwriting.
				bool append = false;

				this.saveFileDialog.CheckPathExists = true;
				this.saveFileDialog.RestoreDirectory = true;
				this.saveFileDialog.OverwritePrompt = true;
			
				if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					path = this.saveFileDialog.FileName;
				
					try
					{
						sw = new StreamWriter(path,append);
						sw.Write(this.content.Text);
					}
					catch (Exception exc)
					{
						// The full exception goes to the file log, and a short message with the
						// exception text goes to the callback log.
						RollingFileLog.Error(exc , exc);
						string message = this.resourceManager.GetString("Exception.UnableToSave");
						CallbackLog.Info(string.Format(message, exc.Message));
					}
					finally
					{
						// sw stays null if the StreamWriter constructor threw, so only an opened
						// writer is closed.
						if (sw != null) sw.Close();
					}
				}
			}
		}
		
		/// <summary>
		/// add line to log
		/// </summary>
		/// <param name="text"></param>
		/// <param name="withLineBreak"></param>
		public void Append(string text , bool withLineBreak)
		{
			// Each call copies the whole current text, so the cost of an append grows with the log
			// size.
			StringBuilder sb = new StringBuilder(this.content.Text);
			
			// zeilenumbruch nur schreiben, wenn text nicht leer ist
			if (withLineBreak & this.content.Text.Length > 0)
			{ 
				sb.Append(Environment.NewLine);
			}
			
			sb.Append(text);
			this.content.Text = sb.ToString();
			try
			{
				// Putting the caret at the end lets ScrollToCaret bring the newest text into view.
				this.content.SelectionStart = this.content.Text.Length;
			}
			catch 
			{};
			this.content.ScrollToCaret();
		}

		public void Alert(int times)
		{
			this.blinkedTimes=0;
			// For counts at or above Int32.MaxValue/2 the previous target is kept, so doubling
			// cannot overflow; Alert(6) gives 12 toggles over about 12 seconds.
			if (times < Int32.MaxValue/2)
			{
				this.blinkTimes = times * 2;
			}
			this.timerBlink.Enabled=true;
		}

		public void Alert()
		{
			Alert(6);
		}

		private void timerBlink_Tick(object sender, System.EventArgs e)
		{
			// With a target of 12, ticks 1 to 12 toggle the picture and tick 13 stops the timer
			// and leaves the picture hidden.
			if (blinkedTimes == blinkTimes)
			{
				this.timerBlink.Enabled = false;
				this.Alerter.Visible = false;
				return;
			}

			this.Alerter.Visible = !this.Alerter.Visible;
			this.blinkedTimes++;
		}

	}
}
