using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace LantaLor
{
	/// <summary>
	/// Main form: collects xml settings sources and generates the eeprom file.
	/// </summary>
	public class EepromGenerator : System.Windows.Forms.Form 
	{
		#region GUI variables.
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.Button buttonGenerateEepromFile;
		private System.Windows.Forms.Button buttonAddSource;
		private System.Windows.Forms.DataGridView dataGridViewTable;
		private System.Data.DataTable myXMLSourcesTable;
		private System.Windows.Forms.DataGridViewCellEventArgs mouseLocation;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor, Main, Dispose and others...
		public EepromGenerator()
		{
			// The BindingSource is created before InitializeComponent and bound only after the
			// table's columns exist, so the grid shows the table's columns.
			bs = new BindingSource();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myXMLSourcesTable = new DataTable();
			
			#region Binding datagrid to datatable
			bs.DataSource = myXMLSourcesTable;
			// The table is unnamed here, so DataMember is set to the table's default name.
			bs.DataMember = myXMLSourcesTable.TableName;
			
			dataGridViewTable.MultiSelect = false;
			dataGridViewTable.SelectionMode = DataGridViewSelectionMode.CellSelect;

			// A starting location, so menu actions before any cell was entered use row 0 and
			// column 0.
			mouseLocation = new DataGridViewCellEventArgs(0,0);
			#endregion
			
			#region Add Columns To myXMLSourcesTable
			DataColumn myColumn = new DataColumn();
			myColumn.DataType = System.Type.GetType("System.Int32");
			myColumn.ColumnName = "#";
			// "#" is read-only so it cannot be edited in the grid; code that writes it must lift
			// this flag first.
			myColumn.ReadOnly = true;
			myColumn.Unique = false;

			// Add the Column to the DataColumnCollection.
			myXMLSourcesTable.Columns.Add(myColumn);

			// Append new columns objects.
			myColumn = new DataColumn();
			myColumn.DataType = System.Type.GetType("System.String");
			myColumn.ColumnName = "Path to xml-file";
			myColumn.AutoIncrement = false;
			myColumn.Caption = "ParentItem";
			myColumn.ReadOnly = false;
			myColumn.Unique = false;

			// Add the Column to the DataColumnCollection.
			myXMLSourcesTable.Columns.Add(myColumn);
			#endregion

			// Mono binds a grid anew, and makes its columns anew, when the grid's window is created,
			// which would drop the column settings below; so the window is created first.
			IntPtr gridHandle = dataGridViewTable.Handle;
			dataGridViewTable.DataSource = bs;

			// Setting Column ID in the first column during until the table increases
			myXMLSourcesTable.TableNewRow += new DataTableNewRowEventHandler (CheckRowID);

			// Set DataGrid fixed and not changeable column widths
			dataGridViewTable.Columns["#"].Width = 30;
			// 30 plus 615 is 645 pixels, less than the 689-pixel grid, which leaves room for the
			// row header.
			dataGridViewTable.Columns["Path to xml-file"].Width = 615;
			dataGridViewTable.Columns["#"].Resizable = DataGridViewTriState.False;
			dataGridViewTable.Columns["Path to xml-file"].Resizable = DataGridViewTriState.False;

			// Setup the context menu and set the xml column properties
			ContextMenuStrip menu = new ContextMenuStrip();

			ToolStripMenuItem itemAdd = new ToolStripMenuItem("add");
			itemAdd.Click += new EventHandler (itemAdd_Click);
			ToolStripMenuItem itemReplace = new ToolStripMenuItem("replace");
			itemReplace.Click += new EventHandler (itemReplace_Click);
			ToolStripMenuItem itemRemove = new ToolStripMenuItem("remove");
			itemRemove.Click += new EventHandler (itemRemove_Click);
			ToolStripMenuItem itemUp = new ToolStripMenuItem("up");
			itemUp.Click += new EventHandler (itemUp_Click);
			ToolStripMenuItem itemDown = new ToolStripMenuItem("down");
			itemDown.Click += new EventHandler (itemDown_Click);

			menu.Items.Add(itemAdd);
			menu.Items.Add(itemReplace);
			menu.Items.Add(itemRemove);
			menu.Items.Add(itemUp);
			menu.Items.Add(itemDown);
			
			// The context menu appears only when clicking the path column.
			dataGridViewTable.Columns["Path to xml-file"].ContextMenuStrip = menu;
			// Mono shows only the grid's own context menu, so the grid holds it too and opens it
			// over the cells of the path column alone.
			dataGridViewTable.ContextMenuStrip = menu;
			menu.Opening += new CancelEventHandler (menu_Opening);

		}

		BindingSource bs;
		#endregion
		#region ContextMenuStrip 
		// these functions handle the right mouse menue

		// add a row to the xml sources datatable
		private void itemAdd_Click (Object sender, EventArgs e) 
		{
			AddSource();
		}

		// move a row down in the xml sources datatable
		private void itemDown_Click (Object sender, EventArgs e) 
		{

			// test if a row was chosen and the last not has been chosen
			if (mouseLocation.RowIndex >= 0 && mouseLocation.RowIndex < myXMLSourcesTable.Rows.Count - 1) 
			{
				// create a new row
				DataRow dummyRow = myXMLSourcesTable.NewRow();
				// ReadOnly is lifted only while the ItemArray copies run, because assigning
				// ItemArray also writes the "#" column; it is set back before renumbering.
				myXMLSourcesTable.Columns["#"].ReadOnly = false;
				// copy the row to move
				dummyRow.ItemArray = myXMLSourcesTable.Rows [dataGridViewTable.Rows[mouseLocation.RowIndex].Index].ItemArray;
				// copy the row under the row to move in the row to move
				myXMLSourcesTable.Rows[dataGridViewTable.Rows[mouseLocation.RowIndex].Index].ItemArray = myXMLSourcesTable.Rows[dataGridViewTable.Rows[mouseLocation.RowIndex].Index + 1].ItemArray;
				// copy the row to move in the row under the row to move
				myXMLSourcesTable.Rows [dataGridViewTable.Rows[mouseLocation.RowIndex].Index + 1].ItemArray = dummyRow.ItemArray;
			
				myXMLSourcesTable.Columns["#"].ReadOnly = true;
				// The swap also moved the "#" values, so the rows are renumbered by position
				// again; for example, after moving row 2 down, the rows at positions 2 and 3 get 2
				// and 3 again.
				CheckRowID();
			}

		}

		// move a row up in the xml sources datatable
		private void itemUp_Click (Object sender, EventArgs e) 
		{
			
			// test if a row was chosen and the first not has been chosen
			if (mouseLocation.RowIndex > 0 && mouseLocation.RowIndex < myXMLSourcesTable.Rows.Count) 
			{
				// create a new row
				DataRow dummyRow = myXMLSourcesTable.NewRow();
				// ReadOnly is lifted only while the ItemArray copies run, because assigning
				// ItemArray also writes the "#" column; it is set back before renumbering.
				myXMLSourcesTable.Columns["#"].ReadOnly = false;
				// copy the row to move
				dummyRow.ItemArray = myXMLSourcesTable.Rows [dataGridViewTable.Rows[mouseLocation.RowIndex].Index].ItemArray;
				// copy the row over the row to move in the row to move
				myXMLSourcesTable.Rows[dataGridViewTable.Rows[mouseLocation.RowIndex].Index].ItemArray = myXMLSourcesTable.Rows[dataGridViewTable.Rows[mouseLocation.RowIndex].Index - 1].ItemArray;
				// copy the row to move in the row over the row to move
				myXMLSourcesTable.Rows [dataGridViewTable.Rows[mouseLocation.RowIndex].Index - 1].ItemArray = dummyRow.ItemArray;
			
				myXMLSourcesTable.Columns["#"].ReadOnly = true;
				CheckRowID();
			}

		}

		// remove a row to the xml sources datatable
		private void itemRemove_Click (Object sender, EventArgs e) 
		{
			
			// test if any row exists and if a row was selected
			if ( myXMLSourcesTable.Rows.Count > 0 &&
				 mouseLocation.RowIndex >= 0 &&
				 myXMLSourcesTable.Rows.Count > mouseLocation.RowIndex ) 
			{
				// Delete on a row that was just added removes it at once, so Rows.Count and the
				// positions shrink before the renumbering.
				myXMLSourcesTable.Rows[dataGridViewTable.Rows[mouseLocation.RowIndex].Index].Delete();
				CheckRowID();
				dataGridViewTable.Refresh();
			}

		}

		// replaces the xml source by a new one from file
		private void itemReplace_Click (Object sender, EventArgs e) 
		{
			
			// test if any row exists
			if (myXMLSourcesTable.Rows.Count > 0) 
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
				openFileDialog.FilterIndex = 1 ;
				openFileDialog.RestoreDirectory = true ;
				// only a row that exists can be replaced
				if(mouseLocation.RowIndex >= 0 && mouseLocation.RowIndex < myXMLSourcesTable.Rows.Count &&
				   openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// set the new path to the binary
					myXMLSourcesTable.Rows[mouseLocation.RowIndex][mouseLocation.ColumnIndex] = openFileDialog.FileName;
					CheckRowID();
				}
			}
			// no row exists; so insert a new one
			else 
			{
				AddSource();
			}

			dataGridViewTable.Refresh();

		}

		// keeps the menu to the cells of the path column
		private void menu_Opening (Object sender, CancelEventArgs e) 
		{
			Point pointer = dataGridViewTable.PointToClient(Cursor.Position);
			DataGridView.HitTestInfo hit = dataGridViewTable.HitTest(pointer.X, pointer.Y);
			e.Cancel = hit.Type != DataGridViewHitTestType.Cell || hit.ColumnIndex != dataGridViewTable.Columns["Path to xml-file"].Index;
		}

		// get the mouse position
		private void dataGridViewTable_CellMouseEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs location)
		{
			// This is updated on CellMouseEnter, not on click, so the menu actions use the last
			// cell the pointer entered. Until then it is (0,0), the first row.
			mouseLocation = location;
		}

		#endregion

		#region Own Functions

		// callable by TableNewRow Event
		private void CheckRowID(System.Object sender, System.EventArgs e) 
		{
			// This runs on TableNewRow, before the new row is added, so it renumbers only the
			// existing rows; the new row gets its number from the CheckRowID call after Rows.Add.
			CheckRowID();
		}

		// renumber the rows in the datagrid view
		private void CheckRowID() 
		{
			//
			// add automatic generated dummy ids
			//
			for (int i=0; i < myXMLSourcesTable.Rows.Count; i++) 
			{
				// Each row's "#" is its current position, 0-based, so three rows are numbered 0,
				// 1, 2. The order of the rows is the order the sources are passed on for
				// generation.
				myXMLSourcesTable.Columns["#"].ReadOnly = false;
				myXMLSourcesTable.Rows[i]["#"] = i;
				myXMLSourcesTable.Columns["#"].ReadOnly = true;
			}
		}

		// exit the form
		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		// add a new xml source
		private void buttonAddSource_Click(object sender, System.EventArgs e)
		{
			AddSource();
		}

		// add a new xml source
		private void AddSource()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
			openFileDialog.FilterIndex = 1 ;
			openFileDialog.RestoreDirectory = true ;
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Create a new DataRow from the table
				DataRow myNewRow = myXMLSourcesTable.NewRow();
				
				// Put the Columns with Data into the DataRow
				myNewRow["Path to xml-file"] = openFileDialog.FileName;

				myXMLSourcesTable.Rows.Add(myNewRow);
				// Check IDs
				CheckRowID();
			}
		}

		// gets invoked on button click
		private void buttonGenerateEepromFile_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
			saveFileDialog.FilterIndex = 1 ;
			saveFileDialog.RestoreDirectory = true ;
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// create an array in the needed size of the number of xml sources
				String [] xmlSettingsSources = new String [myXMLSourcesTable.Rows.Count];
				
				int i;
				for (i=0; i < myXMLSourcesTable.Rows.Count; i++) 
				{
					// Sources are collected in table row order, which is the order set through up
					// and down.
					xmlSettingsSources[i] = myXMLSourcesTable.Rows[i]["Path to xml-file"].ToString();				
				}
				
				SettingsDataHandler sdh = new SettingsDataHandler();
				sdh.GenerateSettingsEeprom(saveFileDialog.FileName, xmlSettingsSources);
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EepromGenerator));
			this.buttonExit = new System.Windows.Forms.Button();
			this.buttonGenerateEepromFile = new System.Windows.Forms.Button();
			this.buttonAddSource = new System.Windows.Forms.Button();
			this.dataGridViewTable = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTable)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(569, 536);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(131, 36);
			this.buttonExit.TabIndex = 1;
			this.buttonExit.Text = "Exit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// buttonGenerateEepromFile
			// 
			this.buttonGenerateEepromFile.Location = new System.Drawing.Point(147, 536);
			this.buttonGenerateEepromFile.Name = "buttonGenerateEepromFile";
			this.buttonGenerateEepromFile.Size = new System.Drawing.Size(131, 36);
			this.buttonGenerateEepromFile.TabIndex = 1;
			this.buttonGenerateEepromFile.Text = "Generate File";
			this.buttonGenerateEepromFile.UseVisualStyleBackColor = true;
			this.buttonGenerateEepromFile.Click += new System.EventHandler(this.buttonGenerateEepromFile_Click);
			// 
			// buttonAddSource
			// 
			this.buttonAddSource.Location = new System.Drawing.Point(10, 536);
			this.buttonAddSource.Name = "buttonAddSource";
			this.buttonAddSource.Size = new System.Drawing.Size(131, 36);
			this.buttonAddSource.TabIndex = 1;
			this.buttonAddSource.Text = "Add XML Source";
			this.buttonAddSource.UseVisualStyleBackColor = true;
			this.buttonAddSource.Click += new System.EventHandler(this.buttonAddSource_Click);
			// 
			// dataGridViewTable
			// 
			this.dataGridViewTable.AllowDrop = true;
			this.dataGridViewTable.AllowUserToAddRows = false;
			this.dataGridViewTable.AllowUserToDeleteRows = false;
			this.dataGridViewTable.AllowUserToResizeColumns = false;
			this.dataGridViewTable.AllowUserToResizeRows = false;
			this.dataGridViewTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			this.dataGridViewTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewTable.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataGridViewTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.dataGridViewTable.Location = new System.Drawing.Point(10, 90);
			this.dataGridViewTable.Name = "dataGridViewTable";
			this.dataGridViewTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridViewTable.Size = new System.Drawing.Size(689, 431);
			this.dataGridViewTable.TabIndex = 2;
			this.dataGridViewTable.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTable_CellMouseEnter);
			// 
			// EepromGenerator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(712, 584);
			this.Controls.Add(this.dataGridViewTable);
			this.Controls.Add(this.buttonGenerateEepromFile);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonAddSource);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EepromGenerator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Generate TELVARA Display Settings File for Displayadapter Eeprom";
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTable)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
