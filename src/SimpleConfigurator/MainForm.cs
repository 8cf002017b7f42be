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
		}
	}
}
