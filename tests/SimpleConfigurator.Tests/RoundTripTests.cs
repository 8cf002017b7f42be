/*
 * Checks that a form DataSaver writes out is shown unchanged by DataDisplayer, then checks single
 * encodings on the parsed records: temperature row order and thresholds, guard group numbers,
 * notification bits, default zone texts, and which record lines DeviceData keeps or refuses.
 * FilledForm and AssertShowsFilledValues are shared with the panel test, which sends the same form
 * over a serial port.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleConfigurator;
using SimpleConfigurator.Encoders;
using Xunit;

// DataDisplayer and DataSaver keep the form in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RoundTripTests
{
	/// <summary>
	/// Enters non-default values in one row of each grid and on the settings page; untouched cells
	/// stay as a new form leaves them, so the read-back checks can also prove that neighbours stay
	/// unticked.
	/// </summary>
	internal static MainForm FilledForm()
	{
		MainForm form = new MainForm();
		var owner = form.dgvOwners.Rows[2].Cells;
		owner["OwnersPhone"].Value = "+380501234567";
		owner["OwnersIButton"].Value = "0A1B2C";
		foreach (string column in new[] { "OwnersSMS", "OwnersPower", "OwnersGuardNotiffs", "OwnersAutoAnswer" })
			owner[column].Value = true;
		var input = form.dgvInputs.Rows[1].Cells;
		input["InputsType"].Value = "NO";
		input["InputsTextMessage"].Value = "Двері";
		input["InputsOnGuard"].Value = true;
		input["InputsPartialGuard"].Value = true;
		form.dgvRadio.Rows[4].Cells["RadioTextMessage"].Value = "Вікно";
		form.dgvRadio.Rows[4].Cells["RadioPartialGuard"].Value = true;
		form.dgvTemperature.Rows[0].Cells["TempTreshold"].Value = "25";
		form.dgvTemperature.Rows[0].Cells["TempOnGuard"].Value = true;
		form.dgvNetwork.Rows[1].Cells["NetworkOnGuard"].Value = true;
		form.dgvExits.Rows[2].Cells["Exits_w12"].Value = true;
		form.dgvExits.Rows[2].Cells["Exits_Confirm"].Value = true;
		form.dgvPower.Rows[3].Cells["PowerOnGuard"].Value = true;
		form.txtMoneyPhone.Text = "*111#";
		form.chbMoneyCheckIsOn.Checked = true;
		form.txtMoneyTreshold.Text = "20";
		form.txtPinCode.Text = "1234";
		form.nudIgnoreTime.Value = 7;
		form.nudNumOfAlarmCircles.Value = 3;
		form.nudAlarmDelayTime.Value = 15;
		form.nudOnGuardDelayTime.Value = 9;
		return form;
	}

	/// <summary>
	/// What FilledForm entered, as a form shows it after a read.
	/// </summary>
	internal static void AssertShowsFilledValues(MainForm form)
	{
		var owner = form.dgvOwners.Rows[2].Cells;
		// The number column is never filled in, yet after a read the third row is expected to show
		// 3.
		Assert.Equal("3", owner["OwnersNumber"].Value);
		Assert.Equal("+380501234567", owner["OwnersPhone"].Value);
		Assert.Equal("0A1B2C", owner["OwnersIButton"].Value);
		// Only the four ticked columns come back true; the others must read false, not null.
		Assert.Equal(new object[] { true, false, true, false, true, false, true },
			new[] { "OwnersSMS", "OwnersCall", "OwnersPower", "OwnersTemperature", "OwnersGuardNotiffs", "OwnersGuardOnCall", "OwnersAutoAnswer" }.Select(c => owner[c].Value));
		Assert.Equal(false, form.dgvOwners.Rows[1].Cells["OwnersGuardNotiffs"].Value);
		var input = form.dgvInputs.Rows[1].Cells;
		Assert.Equal(new object[] { "NO", "Двері", true, true }, new[] { "InputsType", "InputsTextMessage", "InputsOnGuard", "InputsPartialGuard" }.Select(c => input[c].Value));
		// Input row 3 was left empty in FilledForm, yet a round trip is expected to show it with
		// this type.
		Assert.Equal("Пост-снят", form.dgvInputs.Rows[3].Cells["InputsType"].Value);
		Assert.Equal("Вікно", form.dgvRadio.Rows[4].Cells["RadioTextMessage"].Value);
		Assert.Equal(true, form.dgvRadio.Rows[4].Cells["RadioPartialGuard"].Value);
		Assert.Equal("25", form.dgvTemperature.Rows[0].Cells["TempTreshold"].Value);
		Assert.Equal(true, form.dgvTemperature.Rows[0].Cells["TempOnGuard"].Value);
		Assert.Equal(false, form.dgvTemperature.Rows[1].Cells["TempOnGuard"].Value);
		Assert.Equal(true, form.dgvNetwork.Rows[1].Cells["NetworkOnGuard"].Value);
		Assert.Equal(true, form.dgvExits.Rows[2].Cells["Exits_w12"].Value);
		Assert.Equal(true, form.dgvExits.Rows[2].Cells["Exits_Confirm"].Value);
		Assert.Equal(false, form.dgvExits.Rows[2].Cells["Exits_w11"].Value);
		Assert.Equal(true, form.dgvPower.Rows[3].Cells["PowerOnGuard"].Value);
		Assert.Equal("*111#", form.txtMoneyPhone.Text);
		Assert.True(form.chbMoneyCheckIsOn.Checked);
		Assert.Equal("20", form.txtMoneyTreshold.Text);
		Assert.Equal("1234", form.txtPinCode.Text);
		Assert.Equal(new decimal[] { 7, 3, 15, 9 }, new[] { form.nudIgnoreTime.Value, form.nudNumOfAlarmCircles.Value, form.nudAlarmDelayTime.Value, form.nudOnGuardDelayTime.Value });
	}

	/// <summary>
	/// Parses each saved command line back into its typed record so that tests can check the
	/// encoded field values.
	/// </summary>
	static List<Multizone_HW1.Record> SavedRecords(MainForm form)
	{
		return DataSaver.GetSaveCommands(form).Select(Multizone_HW1.Record.Parse).ToList();
	}

	[Fact]
	public void SavedCommandsReadBackShowTheSameValues()
	{
		List<string> commands = DataSaver.GetSaveCommands(FilledForm());
		MainForm second = new MainForm();
		// The saved lines go straight into DeviceData as if they had been read from the panel, so
		// no port is needed.
		second.data = new DeviceData(commands);
		DataDisplayer.DisplayData(second);
		AssertShowsFilledValues(second);
	}

	[Fact]
	public void TemperatureRowsAreSwappedWithTheActionThresholdBesideTheEnteredOne()
	{
		MainForm form = new MainForm();
		form.dgvTemperature.Rows[0].Cells["TempTreshold"].Value = "25";
		form.dgvTemperature.Rows[1].Cells["TempTreshold"].Value = "-5";
		var zones = SavedRecords(form).OfType<Multizone_HW1.TempZone>().ToList();
		// Rows are saved in reverse: row 0 with threshold 25 becomes Id 1, and row 1 with -5
		// becomes Id 0. The action threshold is one step nearer zero, so 25 gives 24 and -5 gives
		// -4.
		Assert.Equal(new[] { 1, 0 }, zones.Select(z => z.Id));
		Assert.Equal(new short[] { 25, -5 }, zones.Select(z => z.treshold));
		Assert.Equal(new short[] { 24, -4 }, zones.Select(z => z.treshold_act));
		Assert.Equal(new byte[] { 24, 23 }, zones.Select(z => z.voice_msg));
	}

	[Fact]
	public void PartialGuardIsGroupTwoAndGuardNotificationsSetTheOwnerAndGuardBits()
	{
		var records = SavedRecords(FilledForm());
		// Only the second wired zone, from input row 1 with partial guard ticked, is group 2; the
		// others stay in group 1.
		Assert.Equal(new byte[] { 1, 2, 1, 1, 1 }, records.OfType<Multizone_HW1.WiredZone>().Select(z => z.groups_no));
		Assert.Equal(2, records.OfType<Multizone_HW1.RadioZone>().Single(z => z.Id == 4).groups_no);
		var notiffs = records.OfType<Multizone_HW1.OwnerNotiffs>().ToList();
		// Owner row 2 has guard notifications ticked, so it gets its own bit 1 << 2 = 4 plus the
		// guard bit 1024. Row 1, with nothing ticked, gives 0.
		Assert.Equal(1024 | 4, notiffs[2].sms_notiffs);
		Assert.Equal(0, notiffs[1].sms_notiffs);

		// A record line that sets only the owner's bit, or only the guard's, shows unticked.
		MainForm shown = new MainForm();
		shown.data = new DeviceData(new[] { "Owner\tId=0", "Owner\tId=1", "OwnerNotiffs\tId=0\tsms_notiffs=1", "OwnerNotiffs\tId=1\tsms_notiffs=1024" });
		DataDisplayer.DisplayData(shown);
		Assert.Equal(false, shown.dgvOwners.Rows[0].Cells["OwnersGuardNotiffs"].Value);
		Assert.Equal(false, shown.dgvOwners.Rows[1].Cells["OwnersGuardNotiffs"].Value);
	}

	[Fact]
	public void BlankZoneTextsGetNumberedDefaults()
	{
		var records = SavedRecords(FilledForm());
		// A blank text becomes the default phrase plus the zone's number counting from one: the
		// first wired zone gets 1 and the last radio zone gets 12.
		Assert.Equal("Сработал датчик 1", records.OfType<Multizone_HW1.WiredZone>().First().sms_text);
		Assert.Equal("Сработал радиодатчик 12", records.OfType<Multizone_HW1.RadioZone>().Last().sms_text);
	}

	[Fact]
	public void ReaderSkipsRecordsWithNoListAndRefusesUnknownOnes()
	{
		List<string> commands = DataSaver.GetSaveCommands(new MainForm());
		DeviceData data = new DeviceData(commands);
		// Sums the entries of every public field of DeviceData by reflection, so each of those
		// fields must be a collection or this cast throws.
		int held = data.GetType().GetFields().Sum(list => ((System.Collections.ICollection)list.GetValue(data)).Count);
		// Two ADCZone lines, one Brelok and one HWInfo are left out.
		Assert.Equal(new[] { "ADCZone", "ADCZone", "Brelok", "HWInfo" }, commands.Select(c => c.Split('\t')[0]).Where(c => c == "ADCZone" || c == "Brelok" || c == "HWInfo"));
		// Every other saved line of a blank form is kept.
		Assert.Equal(commands.Count - 4, held);
		// An unknown record name, or a known record with an unknown field, throws FormatException
		// instead of being skipped.
		Assert.Throws<System.FormatException>(() => new DeviceData(new[] { "Siren\tId=0" }));
		Assert.Throws<System.FormatException>(() => new DeviceData(new[] { "Owner\tId=0\tcolour=red" }));
	}
}
