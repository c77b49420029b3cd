/*
 * Shows a fixed, read-only, vertically scrolling help text in a dialog of fixed size centred on
 * the screen. The constructor builds every control through InitializeComponent, and Dispose
 * releases the designer container before the base form releases itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LantaLor
{
	/// <summary>
	/// Help form: a read-only text that tells how the main window is used.
	/// </summary>
	public class HelpWindow : System.Windows.Forms.Form
	{
		#region GUI variables.
		private System.Windows.Forms.TextBox textBoxHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor, Dispose and others...
		public HelpWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Unchangeable

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The field starts as null and nothing here assigns it, so the check keeps Dispose
				// from calling through a null container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxHelp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxHelp
			// 
			this.textBoxHelp.Location = new System.Drawing.Point(10, 10);
			this.textBoxHelp.Multiline = true;
			this.textBoxHelp.Name = "textBoxHelp";
			this.textBoxHelp.ReadOnly = true;
			this.textBoxHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxHelp.Size = new System.Drawing.Size(540, 380);
			this.textBoxHelp.TabIndex = 0;
			this.textBoxHelp.Text =
				"The main window edits the settings block of the display adapter on two tabs:\r\n" +
				"- Display Settings: display ID, resolution, pixel clock, sync widths, front and back porches, " +
				"data lines, the AC bias values (passive matrix displays only) and the LCD config flags. " +
				"The backlight enable GPIO is one letter A ... I; leave it blank if there is none.\r\n" +
				"- Hardware Settings: direction (input/output) and default state of GPIO A ... I, and the " +
				"hardware config flags (silent mode, update media, LCD console output, console lock).\r\n" +
				"Numeric boxes keep digits only.\r\n\r\n" +
				"Load Config / Save Config read and write all values as an xml-file.\r\n\r\n" +
				"Generate Settings.bin (or the Generators menu's first entry) writes the full " +
				"44-byte settings block: display settings, GPIO direction, GPIO state and hardware flags.\r\n\r\n" +
				"The Generators menu's second entry writes the 32-byte block of the display " +
				"settings only.\r\n\r\n" +
				"The Generators menu's third entry opens the EEPROM generator window that joins several " +
				"xml-files into one eeprom image: add files with \"Add XML Source\", order them with the " +
				"right mouse menu of the path column (add, replace, remove, up, down), then \"Generate File\" " +
				"writes one 32-byte display block per file, in list order.\r\n\r\n" +
				"The values shown when the program closes are kept in ControlContent.xml in the working " +
				"directory and shown again at the next start.";
			// 
			// HelpWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(560, 400);
			this.Controls.Add(this.textBoxHelp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Help";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
