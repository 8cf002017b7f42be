/*
 * Copies the configuration held in a MainForm's data object into that form's grids and controls.
 * DisplayData stores the form in a static field and then runs one Show method per section in a
 * fixed order. Each section reads its lists from FrmMain.data and writes cell or control values.
 * Most grids use the item's Id as the row index, so the rows must already exist. An exception in
 * any section ends the run and is reported with that section's name.
 */
namespace SimpleConfigurator
{
	using System;
	using System.Windows.Forms;

	class DataDisplayer
	{
		/// <summary>
		/// Every Show method reads the form through this field. DisplayData assigns it before
		/// calling them, and it keeps the last form passed in between calls.
		/// </summary>
		static private MainForm FrmMain = null;

        private static void ShowOwners()
        {
            DataGridView DataGridOwners = FrmMain.dgvOwners;
            foreach (Encoders.Multizone_HW1.Owner owner in FrmMain.data.Owners)
            {
                // The row index is the zero-based Id, while the Number column shows it one-based:
                // Id 0 fills row 0 and displays "1".
                int i = owner.Id;
                DataGridOwners.Rows[i].Cells["OwnersNumber"].Value = (owner.Id + 1).ToString();
                DataGridOwners.Rows[i].Cells["OwnersPhone"].Value = owner.Phone;
                // Takes the first iButton whose owner_num equals Id + 1, so owner_num counts from
                // 1. If none matches, the iButton cell keeps whatever value it had before.
                foreach (Encoders.Multizone_HW1.IButton ibtn in FrmMain.data.IButtons)
                {
                    if (ibtn.owner_num == owner.Id + 1)
                    {
                        DataGridOwners.Rows[i].Cells["OwnersIButton"].Value = ibtn.button;
                        break;
                    }
                }
                DataGridOwners.Rows[i].Cells["OwnersSMS"].Value = owner.sms;
                DataGridOwners.Rows[i].Cells["OwnersCall"].Value = owner.call;
                DataGridOwners.Rows[i].Cells["OwnersPower"].Value = owner.ext_ADC_1;
                DataGridOwners.Rows[i].Cells["OwnersTemperature"].Value = owner.temp;
                // OwnerNotiffs is indexed by the owner's Id, so it needs an entry for every owner
                // in the Owners list.
                ushort guard_notiffs = FrmMain.data.OwnerNotiffs[owner.Id].sms_notiffs;

                // The flag is shown only when both the owner's own bit and bit 10 are set. For
                // owner Id 2, 0x0404 has bits 2 and 10 set and gives true, while 0x0004 lacks bit
                // 10 and gives false.
                if ( 
                    ((guard_notiffs & (1 << owner.Id)) > 0) && 
                    ((guard_notiffs & (1 << 10)) > 0) 
                )
                {
                    DataGridOwners.Rows[i].Cells["OwnersGuardNotiffs"].Value = true;
                }
                else
                {
                    DataGridOwners.Rows[i].Cells["OwnersGuardNotiffs"].Value = false;
                }
                
                DataGridOwners.Rows[i].Cells["OwnersGuardOnCall"].Value = owner.on_off_guard;
                DataGridOwners.Rows[i].Cells["OwnersAutoAnswer"].Value = owner.auto_answer;
            }
        }

		private static void ShowWiredZones()
		{
			DataGridView DGVInputs = FrmMain.dgvInputs;
			foreach (Encoders.Multizone_HW1.WiredZone zone in FrmMain.data.WiredZones)
			{
				int num = zone.Id;

                // Rows[num] throws when the grid has fewer than Id + 1 rows, and DisplayData then
                // reports ShowWiredZones.
                DataGridViewRow row = DGVInputs.Rows[num];

                row.Cells["InputsNumber"].Value = (zone.Id + 1).ToString();
                row.Cells["InputsOnGuard"].Value = zone.on_guard;

                // Reset first so that any groups_no other than 2 shows false instead of an earlier
                // value.
                row.Cells["InputsPartialGuard"].Value = false;
                if (zone.groups_no == 2) row.Cells["InputsPartialGuard"].Value = true;

                row.Cells["InputsType"].Value = zone.ok_value;
                row.Cells["InputsTextMessage"].Value = zone.sms_text;
			}
		}

		private static void ShowADCZones()
		{
		}

		private static void ShowTempZones()
		{
			DataGridView DGVTemperature = FrmMain.dgvTemperature;
            foreach (Encoders.Multizone_HW1.TempZone tempZone in FrmMain.data.TempZones)
			{
                // Id 0 goes to row 1 and every other Id goes to row 0, so with zones 0 and 1 their
                // order is swapped in the grid.
                int rowIndex = 0;
                if (tempZone.Id == 0)
                    rowIndex = 1;

                DataGridViewRow row = DGVTemperature.Rows[rowIndex];
                row.Cells["TempOnGuard"].Value      = tempZone.on_guard;
                // The threshold is written as text, while the current temperature is written as
                // its raw value.
                row.Cells["TempTreshold"].Value     = tempZone.treshold.ToString();
                row.Cells["TempCurrentTemp"].Value  = tempZone.curr_temp;
			}
		}

		private static void ShowSignalZones()
		{
			DataGridView DGVNetwork = FrmMain.dgvNetwork;
            foreach (Encoders.Multizone_HW1.SignalZone signalZone in FrmMain.data.SignalZones)
			{
				int num = signalZone.Id;
                DataGridViewRow row = DGVNetwork.Rows[num];
                row.Cells["NetworkOnGuard"].Value = signalZone.on_guard;

                // Partial guard is true only for groups_no 2, as in the wired and radio grids.
                row.Cells["NetworkPartialGuard"].Value = false;
                if (signalZone.groups_no == 2) row.Cells["NetworkPartialGuard"].Value = true;

                row.Cells["NetworkCurrentLevel"].Value = signalZone.curr_signal;
			}
		}

		private static void ShowExits()
		{
			DataGridView DGVExits = FrmMain.dgvExits;
			foreach (Encoders.Multizone_HW1.Exit exit in FrmMain.data.Exits)
			{
				// Each exit fills the row found by its Id, and every zone and event flag is copied
				// unchanged into its own column.
				DataGridViewRow row = DGVExits.Rows[exit.Id];

                row.Cells["Exits_z1"].Value = exit.zone_1;
                row.Cells["Exits_z2"].Value = exit.zone_2;
                row.Cells["Exits_z3"].Value = exit.zone_3;
                row.Cells["Exits_w1"].Value = exit.w_zone_1;
                row.Cells["Exits_w2"].Value = exit.w_zone_2;
                row.Cells["Exits_w3"].Value = exit.w_zone_3;
                row.Cells["Exits_w4"].Value = exit.w_zone_4;
                row.Cells["Exits_w5"].Value = exit.w_zone_5;
                row.Cells["Exits_w6"].Value = exit.w_zone_6;
                row.Cells["Exits_w7"].Value = exit.w_zone_7;
                row.Cells["Exits_w8"].Value = exit.w_zone_8;
                row.Cells["Exits_w9"].Value = exit.w_zone_9;
                row.Cells["Exits_w10"].Value = exit.w_zone_10;
                row.Cells["Exits_w11"].Value = exit.w_zone_11;
                row.Cells["Exits_w12"].Value = exit.w_zone_12;
                row.Cells["Exits_AlarmButton"].Value    = exit.alarm_button;
                row.Cells["Exits_Network"].Value        = exit.no_sig;
                row.Cells["Exits_Confirm"].Value        = exit.confirm;

			}
		}

		private static void ShowIbuttons()
		{
		}

		private static void ShowOwnerNotiffs()
		{
		}

		private static void ShowOthers()
		{
			// Only the first Others entry is shown. With an empty list, every control here keeps
			// its previous content.
			if (FrmMain.data.Others.Count > 0)
			{
				Encoders.Multizone_HW1.Others others = FrmMain.data.Others[0];

                FrmMain.txtMoneyPhone.Text          = others.money_phone;
                FrmMain.chbMoneyCheckIsOn.Checked   = others.moneyCheckIsOn;
                FrmMain.txtMoneyTreshold.Text       = others.moneyTreshold.ToString();
                FrmMain.txtPinCode.Text             = others.pin_code;
                // Joined as major.minor.build followed by an underscore and the type. For example,
                // 1, 2 and 30 give "1.2.30_" followed by SWType's text.
                FrmMain.txtDeviceSWVersion.Text     = others.VERSION_MAJOR.ToString() + "." + others.VERSION_MINOR.ToString() + "." + others.VERSION_BUILD.ToString()
                                                      + "_" + others.SWType.ToString();
                FrmMain.txtWATCHDOG_COUNTER.Text    = others.WATCHDOG_COUNTER.ToString();
                // A NumericUpDown throws ArgumentOutOfRangeException when the value is outside its
                // Minimum and Maximum. DisplayData then reports ShowOthers, and the remaining
                // controls and ShowPowers are skipped.
                FrmMain.nudIgnoreTime.Value         = others.ignore_time;
                FrmMain.nudNumOfAlarmCircles.Value  = others.calls_to_be_made;
			}
		}

		private static void ShowRadioZones()
		{
			DataGridView DGVRadio = FrmMain.dgvRadio;

            foreach (Encoders.Multizone_HW1.RadioZone radioZone in FrmMain.data.RadioZones)
			{
                int index = radioZone.Id;

                DataGridViewRow row = DGVRadio.Rows[index];

				// Unlike the other grids, this Number cell gets an int rather than a string.
				row.Cells["RadioNumber"].Value = index + 1;
                row.Cells["RadioGuard"].Value = radioZone.on_guard;

                row.Cells["RadioPartialGuard"].Value = false;
                if (radioZone.groups_no == 2) row.Cells["RadioPartialGuard"].Value = true;

                row.Cells["RadioCode"].Value = radioZone.GetCodeString();
                row.Cells["RadioTextMessage"].Value = radioZone.sms_text;

                // Only the zone with Id 0 also sets the form-wide alarm and on-guard delay
                // controls.
                if (radioZone.Id == 0)
                {
                    FrmMain.nudAlarmDelayTime.Value = radioZone.alarm_delay_time;

                    // Reset to 0 first so that the control shows 0 whenever the delay is switched
                    // off.
                    FrmMain.nudOnGuardDelayTime.Value = 0;
                    // Reads Others[0] with the count check used in ShowOthers, so an empty
                    // Others list leaves the on-guard delay at 0.
                    if (radioZone.on_guard_delay_is_on && FrmMain.data.Others.Count > 0) FrmMain.nudOnGuardDelayTime.Value = FrmMain.data.Others[0].on_guard_delay;
                }

			}
		}

		private static void ShowPowers()
		{
			DataGridView DGVPower = FrmMain.dgvPower;

            foreach (Encoders.Multizone_HW1.PowerZone powerZone in FrmMain.data.PowerZones)
			{
                int index = powerZone.Id;

                DataGridViewRow row = DGVPower.Rows[index];

                // Power zones show only their on-guard flag.
                row.Cells["PowerOnGuard"].Value = powerZone.on_guard;
			}
		}

		public static void DisplayData(MainForm frm)
		{
            // Holds the name of the section being run so that the error message can say which one
            // failed.
            string block = "";
			try
			{
				FrmMain = frm;

                block = "ShowOwners";
                // Sections run in this order. The first exception skips all later ones, but values
                // already written stay on the form. ShowRadioZones reads Others itself, so it does
                // not depend on ShowOthers having run.
                ShowOwners();

                block = "ShowWiredZones";
                ShowWiredZones();

                block = "ShowADCZones";
                ShowADCZones();

                block = "ShowTempZones";
                ShowTempZones();

                block = "ShowSignalZones";
                ShowSignalZones();

                block = "ShowExits";
                ShowExits();

                block = "ShowIbuttons";
                ShowIbuttons();

                block = "ShowOwnerNotiffs";
                ShowOwnerNotiffs();

                block = "ShowRadioZones";
                ShowRadioZones();
                
                block = "ShowOthers";
                ShowOthers();
            
                block = "ShowPowers";
                ShowPowers();
        	
            }
			catch (Exception ex)
			{
				// The message reads, for example, "Exception in
				// DataDisplayer.DisplayData.ShowTempZones()", followed by a new line and the
				// exception message.
				MessageBox.Show("Exception in DataDisplayer.DisplayData." + block + "()" + "\r\n" + ex.Message, 
                                "DataDisplayer.cs", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
