/*
 * Builds a read-only text list from resource strings "Line0", "Line1", … when settings load, and
 * prints that text on request. initializeGUI turns the placeholders %LineBreak% and %Tab% into
 * real newlines and tabs. The print button resets the shared currentPrintLine field and starts a
 * print job. printDocument_PrintPage then draws one page of lines per call, resuming from that
 * field. Failures are logged to the rolling file log and reported through the callback log.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	#region Class Shortcuts
	 
	/// <summary>
	///    Represents a shortcuts plugin
	/// </summary>
	public class Shortcuts : Plugin
	{
		#region Private Variables
		
		/// <summary>
		/// The text in this box is also what gets printed, since printDocument_PrintPage splits
		/// ShortCutList.Text.
		/// </summary>
		private System.Windows.Forms.TextBox ShortCutList;
		private Infragistics.Win.Misc.UltraButton btnPrint;
		private PrintDialog printDialog;
		private PrintDocument printDocument;
		/// <summary>
		/// Tied to ShortCutList through the extender's SetIsInfoButtonOf.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ShortCutListInfo;

		/// <summary>
		/// Holds the currentPrintLine
		/// </summary>
		private int currentPrintLine;

		#endregion

		#region Constructors
		/// <summary>
		///    Initializes a new instance of Shortcuts
		/// </summary>
		public Shortcuts()
			: this(null, null)
		{}
		
		/// <summary>
		///    Initializes a new instance of the Shortcuts class
		/// </summary>
		/// <param name="rollingFileLog">An ILog instance for file logging</param>
		/// <param name="callBackLog">An ILog instance for visual feedback logging</param>
		public Shortcuts(ILog rollingFileLog, ILog callBackLog)
			: base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Windows.Form Designer generated code
		/// <summary>
		/// This method is required for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(Shortcuts));
			this.ShortCutList = new System.Windows.Forms.TextBox();
			this.btnPrint = new Infragistics.Win.Misc.UltraButton();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.ShortCutListInfo = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ShortCutList
			// 
			this.ShortCutList.AcceptsReturn = true;
			this.ShortCutList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ShortCutList.AutoSize = false;
			this.ShortCutList.BackColor = System.Drawing.SystemColors.Window;
			this.ShortCutList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShortCutList.Location = new System.Drawing.Point(16, 40);
			this.ShortCutList.Multiline = true;
			this.ShortCutList.Name = "ShortCutList";
			this.ShortCutList.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.ShortCutList, "");
			this.extender.SetRecommendedSecurityValue(this.ShortCutList, "");
			this.ShortCutList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.extender.SetSerializedProperty(this.ShortCutList, "");
			this.ShortCutList.Size = new System.Drawing.Size(432, 80);
			this.ShortCutList.TabIndex = 2;
			this.extender.SetTagResource(this.ShortCutList, "ShortCutList.Tag");
			this.ShortCutList.Text = "ShortCutList";
			this.extender.SetTextResource(this.ShortCutList, "ShortCutList.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShortCutList, "ShortCutList");
			this.extender.SetUseDescriptionTextFrom(this.ShortCutList, "ShortCutList");
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(320, 136);
			this.btnPrint.Name = "btnPrint";
			this.extender.SetRecommendedPerformanceValue(this.btnPrint, "");
			this.extender.SetRecommendedSecurityValue(this.btnPrint, "");
			this.extender.SetSerializedProperty(this.btnPrint, "");
			this.btnPrint.Size = new System.Drawing.Size(96, 24);
			this.btnPrint.TabIndex = 3;
			this.extender.SetTagResource(this.btnPrint, "btnPrint.Tag");
			this.btnPrint.Text = "btnPrint";
			this.extender.SetTextResource(this.btnPrint, "btnPrint.Text");
			this.extender.SetUseDescriptionTagFrom(this.btnPrint, "btnPrint");
			this.extender.SetUseDescriptionTextFrom(this.btnPrint, "btnPrint");
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.extender.SetRecommendedPerformanceValue(this.printDialog, "");
			this.extender.SetRecommendedSecurityValue(this.printDialog, "");
			this.extender.SetSerializedProperty(this.printDialog, "");
			this.extender.SetTagResource(this.printDialog, "");
			this.extender.SetTextResource(this.printDialog, "");
			this.extender.SetRecommendedPerformanceValue(this.printDocument, "");
			this.extender.SetRecommendedSecurityValue(this.printDocument, "");
			this.extender.SetSerializedProperty(this.printDocument, "");
			this.extender.SetTagResource(this.printDocument, "");
			this.extender.SetTextResource(this.printDocument, "");
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// ShortCutListInfo
			// 
			this.ShortCutListInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ShortCutListInfo.Appearance = appearance1;
			this.ShortCutListInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.extender.SetIsInfoButtonOf(this.ShortCutListInfo, "ShortCutList");
			this.ShortCutListInfo.Location = new System.Drawing.Point(424, 136);
			this.ShortCutListInfo.Name = "ShortCutListInfo";
			this.extender.SetRecommendedPerformanceValue(this.ShortCutListInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ShortCutListInfo, "");
			this.extender.SetSerializedProperty(this.ShortCutListInfo, "");
			this.ShortCutListInfo.Size = new System.Drawing.Size(24, 24);
			this.ShortCutListInfo.SupportThemes = false;
			this.ShortCutListInfo.TabIndex = 4;
			this.extender.SetTagResource(this.ShortCutListInfo, "btnPrint.Tag");
			this.extender.SetTextResource(this.ShortCutListInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.ShortCutListInfo, "btnPrint");
			this.extender.SetUseDescriptionTextFrom(this.ShortCutListInfo, "btnPrint");
			// 
			// Shortcuts
			// 
			this.Controls.Add(this.ShortCutListInfo);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.ShortCutList);
			this.Name = "Shortcuts";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 176);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.ShortCutList, 0);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.Controls.SetChildIndex(this.ShortCutListInfo, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion 
		
		#region Public Members

		#region object overloads
		/// <summary>
		///    Gets the Guid of Shortcuts
		/// </summary>
		/// <returns>Guid of Shortcuts</returns>
		public override Guid Guid
		{
			get
			{
				// A constant value, so every call returns the same identifier for this plugin.
				return new Guid("{1F540DFE-D073-40b1-BCD7-1F7784FF55E0}");
			}
		}

		#endregion
				
		#region Plugin overloads
		/// <summary>
		///    Loads the settings
		/// </summary>
		public override void LoadSettings() 
		{
			try
			{
				//init the items in the list
				this.initializeGUI();
			}
			catch(Exception ex)
			{
				// Handle exception
				
				// LogManager message
				this.RollingFileLog.Error(ex, ex);

				// callback log message
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs in finally, so the base settings load even when building the list fails.
				base.LoadSettings();
			}	
		}
		
		/// <summary>
		///    Saves the settings
		/// </summary>
		/// <returns>A Save of SerializableProperties</returns>
		public override SerializablePropertyWrapper[] SaveSettings()
		{			
			// Adds nothing of its own; the base class decides what is saved.
			return base.SaveSettings();
		}
		#endregion

		#endregion

		#region Private Members		  
		
		/// <summary>
		///	   Initializes the shortcut list
		/// </summary>
		private void initializeGUI()
		{
			try
			{
				printDocument.DocumentName = this.resourceManager.GetString("Text");

				// Initialize
				int lineCounter = 0;
				string lineBreak = Environment.NewLine;
				string currentLine = string.Empty;
				StringBuilder sb = new StringBuilder();

				try
				{
					#region while true

					// Reads "Line0", "Line1", … until a string comes back empty or a lookup
					// throws; the inner catch treats a throw as the end of the list.
					while(true)
					{						
						//Get the item text
						currentLine = resourceManager.GetString("Line" + lineCounter).Replace("%LineBreak%", lineBreak);

						if(currentLine == null || currentLine == string.Empty)
						{
							break;
						}

						// Every line, including the last, gets a trailing newline. For example,
						// "A" and "B" give "A\r\nB\r\n", which printing later splits into three
						// lines: "A", "B" and "".
						sb.Append(currentLine).Append(Environment.NewLine);

						//increment counter
						lineCounter++;
					}

					#endregion					
				}
				catch
				{
					// No more items are found
				}
				
				// Set Text and replace tabs
				this.ShortCutList.Text = sb.Replace("%Tab%", '\t'.ToString()).ToString();
				
				this.ShortCutList.SelectionStart = 0;
			}
			catch(Exception ex)
			{
				// Handle exception
				
				// LogManager message
				this.RollingFileLog.Error(ex, ex);

				// callback log message
				this.CallbackLog.Info(ex.Message);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				printDialog.Document = printDocument;

				if (printDialog.ShowDialog(this) == DialogResult.OK)
				{
					printDocument.PrinterSettings = printDialog.PrinterSettings;
					// Must be reset here because the field keeps its value after a job; otherwise
					// a second print would start past the last line.
					currentPrintLine = 0;
					printDocument.Print();
				}
			}
			catch(Exception ex)
			{
				// Handle exception
				
				// LogManager message
				this.RollingFileLog.Error(ex, ex);

				// callback log message
				this.CallbackLog.Info(ex.Message);
			}
		}

		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				Graphics graphics = e.Graphics;
				Font font = ShortCutList.Font;
				
				float linesPerPage = 0;
				float yPos = 0;
				int count = 0;
				float leftMargin = e.MarginBounds.Left;
				float topMargin = e.MarginBounds.Top;
				// The split must use the same separator that initializeGUI appended, so each
				// printed line matches one line in the box.
				string [] lines = ShortCutList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
				string line = null;
				
				// Float division gives the number of lines that fit between the margins. For
				// example, a margin height of 900 with a font height of 15 gives 60 lines.
				linesPerPage = e.MarginBounds.Height /
				font.GetHeight(graphics);

				// Stops when the page is full or when no lines remain, continuing from wherever
				// the previous page stopped.
				while (count < linesPerPage && lines.GetLength(0) > currentPrintLine)
				{
					yPos = topMargin + (count * font.GetHeight(graphics));
					line = lines[currentPrintLine];

					StringFormat formater = new StringFormat();
					// Tab stops every 50 units keep the %Tab% columns lined up on paper.
					formater.SetTabStops(0, new float[] {50, 50, 50, 50});

					graphics.DrawString(line, font, Brushes.Black, 
						leftMargin, yPos, formater);

					count++;
					// Advancing the shared field, not just count, is what lets the next page
					// resume at the right line.
					currentPrintLine++;
				}

				// Setting HasMorePages to true makes PrintDocument raise PrintPage again for the
				// next page; false ends the job.
				if (lines.GetLength(0) > currentPrintLine)
					e.HasMorePages = true;
				else
					e.HasMorePages = false;
			}
			catch(Exception ex)
			{
				// Handle exception
				
				// LogManager message
				this.RollingFileLog.Error(ex, ex);

				// callback log message
				this.CallbackLog.Info(ex.Message);
			}
		}

		#endregion		
	}
	#endregion
}
