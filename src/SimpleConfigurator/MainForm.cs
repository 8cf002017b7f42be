using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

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
	}
}
