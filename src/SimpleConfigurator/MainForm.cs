using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SimpleConfigurator
{
	/// <summary>
	/// The configurator's window: a grid for each kind of zone and a page for the other settings.
	/// DataDisplayer fills it from <see cref="data"/> and DataSaver reads it back.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// The settings last read from the panel.
		/// </summary>
		internal DeviceData data = new DeviceData(new string[0]);

		/// <summary>
		/// This configurator's type, sent to the panel in the HWInfo record.
		/// </summary>
		internal readonly byte ConfigType = 1;

		public MainForm()
		{
			InitializeComponent();
			// The row counts the panel holds; DataDisplayer addresses rows by record Id.
			dgvOwners.Rows.Add(10);
			dgvInputs.Rows.Add(4);
			dgvRadio.Rows.Add(12);
			dgvTemperature.Rows.Add(2);
			dgvNetwork.Rows.Add(2);
			dgvExits.Rows.Add(4);
			dgvPower.Rows.Add(4);
			cmbPort.Items.AddRange(SerialPort.GetPortNames());
			LoadToolTips();
			foreach (DataGridView dgv in Grids)
			{
				dgv.ShowCellToolTips = false;
				dgv.MouseMove += ShowColumnToolTip;
				dgv.MouseLeave += (sender, e) => { columnToolTip.Tag = null; columnToolTip.Hide((DataGridView)sender); };
			}
		}

		/// <summary>
		/// The form's grids, in the order of the tabs.
		/// </summary>
		DataGridView[] Grids
		{
			get { return new DataGridView[] { dgvOwners, dgvInputs, dgvRadio, dgvTemperature, dgvNetwork, dgvExits, dgvPower }; }
		}

		/// <summary>
		/// Sets the columns' tooltips from the resource; a grid or column the form lacks is skipped.
		/// </summary>
		void LoadToolTips()
		{
			XmlDocument tips = new XmlDocument();
			tips.LoadXml(Properties.Resources.SimpleConfig_GC101_tooltips_attributes);
			foreach (XmlElement grid in tips.SelectNodes("/Controls/DataGridView"))
			{
				DataGridView dgv = Array.Find(Grids, g => g.Name == grid.GetAttribute("Name"));
				if (dgv == null) continue;
				foreach (XmlElement column in grid.SelectNodes("Column"))
				{
					if (dgv.Columns.Contains(column.GetAttribute("Name"))) dgv.Columns[column.GetAttribute("Name")].ToolTipText = column.InnerText;
				}
			}
		}

		/// <summary>
		/// Shows the tooltip of the column header under the mouse; Mono's DataGridView shows no
		/// column tooltips by itself, so the grids' own are turned off and this shows them.
		/// </summary>
		void ShowColumnToolTip(object sender, MouseEventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;
			DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
			DataGridViewColumn column = hit.Type == DataGridViewHitTestType.ColumnHeader ? dgv.Columns[hit.ColumnIndex] : null;
			if (columnToolTip.Tag == column) return;
			columnToolTip.Tag = column;
			if (column == null) columnToolTip.Hide(dgv);
			else columnToolTip.Show(column.ToolTipText, dgv, e.X, e.Y + 20);
		}

		/// <summary>
		/// Takes the tooltips, one a line, from ToolTipsImporter's text file for every column of
		/// the grids in their order, and writes both of its XML files.
		/// </summary>
		internal void ImportToolTips()
		{
			ToolTipsImporter importer = new ToolTipsImporter();
			foreach (DataGridView dgv in Grids)
			{
				foreach (DataGridViewColumn column in dgv.Columns) importer.AddColumn(dgv.Name, column.Name);
			}
			importer.Export();
			importer.Export1();
		}

		/// <summary>
		/// Paints the exits grid's two column groups, wired zones (Exits_z1-3) and radio zones
		/// (Exits_w1-12), under one caption each: the group's cells get only their background, and
		/// the rightmost one draws the caption and every column's own.
		/// </summary>
		internal void dgvExits_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 || e.ColumnIndex < 0) return;
			string name = dgvExits.Columns[e.ColumnIndex].Name;
			if (!name.StartsWith("Exits_z") && !name.StartsWith("Exits_w")) return;
			e.PaintBackground(e.CellBounds, false);
			e.Handled = true;
			if (name == "Exits_z3") MergedCell.MergedCell.DrawMergedCell(dgvExits, e.ColumnIndex, 3, "Проводові зони", e);
			if (name == "Exits_w12") MergedCell.MergedCell.DrawMergedCell(dgvExits, e.ColumnIndex, 12, "Радіозони", e);
		}

		/// <summary>
		/// A group's caption is drawn with its rightmost cell, so the whole header row is repainted
		/// whenever a part of it may be.
		/// </summary>
		void dgvExits_InvalidateHeader(object sender, EventArgs e)
		{
			dgvExits.Invalidate(new Rectangle(0, 0, dgvExits.Width, dgvExits.ColumnHeadersHeight));
		}

		/// <summary>
		/// Opens the port typed or chosen in the port box; the panel talks UTF-8 lines ending in CR LF.
		/// </summary>
		SerialPort OpenPort()
		{
			if (cmbPort.Text.Trim() == "") throw new ArgumentException("Не вказано порт");
			SerialPort port = new SerialPort(cmbPort.Text.Trim());
			port.Encoding = Encoding.UTF8;
			port.NewLine = "\r\n";
			port.ReadTimeout = 5000;
			port.Open();
			return port;
		}

		/// <summary>
		/// Sends READ, takes the record lines up to END as the new data and shows them. Returns the
		/// number of records read.
		/// </summary>
		internal int ReadFromPanel()
		{
			List<string> lines = new List<string>();
			using (SerialPort port = OpenPort())
			{
				port.WriteLine("READ");
				string line;
				while ((line = port.ReadLine()) != "END") lines.Add(line);
			}
			data = new DeviceData(lines);
			DataDisplayer.DisplayData(this);
			return lines.Count;
		}

		/// <summary>
		/// Sends the form's settings one record line at a time; each must be answered OK. Returns
		/// the number of records written.
		/// </summary>
		internal int WriteToPanel()
		{
			List<string> commands = DataSaver.GetSaveCommands(this);
			using (SerialPort port = OpenPort())
			{
				foreach (string command in commands)
				{
					port.WriteLine(command);
					string answer = port.ReadLine();
					if (answer != "OK") throw new IOException("Панель відповіла " + answer + " на запис " + command.Split('\t')[0]);
				}
			}
			return commands.Count;
		}

		static void ShowFailure(string method, Exception ex)
		{
			MessageBox.Show("Exception in MainForm." + method + "()" + "\r\n" + ex.Message,
			                "MainForm.cs", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		void btnRead_Click(object sender, EventArgs e)
		{
			try { lblStatus.Text = "Прочитано записів: " + ReadFromPanel(); }
			catch (Exception ex) { ShowFailure("ReadFromPanel", ex); }
		}

		void btnWrite_Click(object sender, EventArgs e)
		{
			try { lblStatus.Text = "Записано записів: " + WriteToPanel(); }
			catch (Exception ex) { ShowFailure("WriteToPanel", ex); }
		}

		void btnImportToolTips_Click(object sender, EventArgs e)
		{
			try { ImportToolTips(); }
			catch (Exception ex) { ShowFailure("ImportToolTips", ex); }
		}
	}
}
