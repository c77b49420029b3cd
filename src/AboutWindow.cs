using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LantaLor
{
	/// <summary>
	/// About form: shows the program's name and the version string handed to it.
	/// </summary>
	public class AboutWindow : System.Windows.Forms.Form
	{
		#region GUI variables.
		private System.Windows.Forms.Label labelProgramName;
		private System.Windows.Forms.Label labelVersion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor, Dispose and others...
		public AboutWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		// shows the version, as MainWindow hands it over
		public void SetVersionString(string version)
		{
			labelVersion.Text = "Version " + version;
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
			this.labelProgramName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelProgramName
			// 
			this.labelProgramName.Location = new System.Drawing.Point(10, 20);
			this.labelProgramName.Name = "labelProgramName";
			this.labelProgramName.Size = new System.Drawing.Size(300, 20);
			this.labelProgramName.TabIndex = 0;
			this.labelProgramName.Text = "Settings.bin Generator";
			this.labelProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(10, 50);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(300, 20);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AboutWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 90);
			this.Controls.Add(this.labelProgramName);
			this.Controls.Add(this.labelVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.ResumeLayout(false);

		}

		#endregion

	}
}
