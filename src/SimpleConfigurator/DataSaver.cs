/*
 * Turns the state of a MainForm's grids and controls into an ordered list of configuration command
 * strings for the Multizone_HW1 encoder. GetSaveCommands stores the form and a new list in two
 * static fields, then calls one builder per settings section in a fixed order. Each builder reads
 * a grid's rows or single controls, fills one encoder object per row with a mix of user values and
 * fixed presets, and appends that object's ToString() to the shared list. The command order in the
 * result matches the call order, and because the state is static, overlapping calls would share
 * the same form and list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimpleConfigurator
{
  public class DataSaver
  {
    /// <summary>
    /// Set by GetSaveCommands before any builder runs; every builder reads its grids and controls
    /// through this field, so calling a builder while it is still null ends in a
    /// NullReferenceException.
    /// </summary>
    static MainForm FrmMain = null;
    /// <summary>
    /// Shared output list that every builder appends to; GetSaveCommands replaces it on each call,
    /// so a list returned earlier is not changed by a later save.
    /// </summary>
    static List<string> Commands = null;
    #region Функции сохранения информации

    /// <summary>
    /// Returns the same list object held in Commands. Owners come first and the hardware-info
    /// command comes last, since each builder appends in the order it is called here.
    /// </summary>
    public static List<string> GetSaveCommands(MainForm _FrmMain)
    {
      Commands = new List<string>();
      FrmMain = _FrmMain;
      GetOwnerCommands();
      GetWiredZoneCommands();
      GetADCCommands();
      GetTempCommands();
      GetSignalCommands();
      GetExitCommands();
      GetIButtonCommands();
      GetNotificationCommands();
      GetOtherCommands();
      GetRadioZoneCommands();
      GetBrelokCommands();
      GetPowerCommands();
      GetHWICommand();
      return Commands;
    }

    /// <summary>
    /// Writes one power-zone command per row of the power grid; only the on-guard flag comes from
    /// the row, and every other field is a preset.
    /// </summary>
    static void GetPowerCommands()
    {
      DataGridView dgv = FrmMain.dgvPower;
      // Voice messages are numbered from the row index, so row 0 gets "19" and row 1 gets "20".
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.PowerZone zone = new Encoders.Multizone_HW1.PowerZone(index);

        zone.on_guard = Convert.ToBoolean(row.Cells["PowerOnGuard"].Value);
        zone.on_guard_monitor = true;

        zone.groups_no = 1;

        zone.off_guard_monitor = true;
        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((index + 19).ToString());

        zone.ignore_time_is_on = false;
        Commands.Add(zone.ToString());
      }
    }
    /// <summary>
    /// Sends the key-fob settings as a single command built only from presets, with no input from
    /// the form.
    /// </summary>
    static void GetBrelokCommands()
    {
      Encoders.Multizone_HW1.Brelok brelok = new Encoders.Multizone_HW1.Brelok();
      brelok.alarm_btn_groups = 3;
      brelok.alarm_btn_on = true;
      brelok.main_btn_groups = 3;
      brelok.main_btn_on = true;
      brelok.off_btn_groups = 3;
      brelok.off_btn_on = true;
      brelok.secondary_btn_groups = 2;
      brelok.secondary_btn_on = true;
      brelok.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString("27");
      Commands.Add(brelok.ToString());
    }
    /// <summary>
    /// Сохраняет информацию о пользователях
    /// </summary>
    static void GetOwnerCommands()
    {
      // Writes one owner command per row of the owners grid; the IButton and notification builders
      // below walk the same grid, so all three sections have one entry per owner row.
      DataGridView dgv = FrmMain.dgvOwners;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.Owner owner = new Encoders.Multizone_HW1.Owner(index);
        owner.action_answer = "Стоп все";
        owner.action_reject = "Стоп этот номер";
        owner.alarm_button = true;
        // Convert.ToBoolean returns false for a null cell value, so a checkbox cell that was never
        // set counts as unchecked.
        owner.auto_answer = Convert.ToBoolean(row.Cells["OwnersAutoAnswer"].Value);
        owner.call = Convert.ToBoolean(row.Cells["OwnersCall"].Value);
        owner.call_notiffs = 0;
        owner.exit_1 = false;
        owner.exit_2 = false;
        owner.exit_3 = false;
        owner.exit_4 = false;
        // Both ext_ADC_1 and power take their value from the same OwnersPower cell.
        owner.ext_ADC_1 = Convert.ToBoolean(row.Cells["OwnersPower"].Value);
        owner.groups_no = 3;
        owner.low_sig = true;
        owner.no_sig = true;
        owner.on_off_guard = Convert.ToBoolean(row.Cells["OwnersGuardOnCall"].Value);
        owner.Phone = Convert.ToString(row.Cells["OwnersPhone"].Value);
        owner.power = Convert.ToBoolean(row.Cells["OwnersPower"].Value);
        owner.set_system = true;
        owner.sms = Convert.ToBoolean(row.Cells["OwnersSMS"].Value);
        owner.sms_notiffs = 0;
        // Bit 10 is always set, and the owner's own bit is added next; for an owner whose Id is 2
        // that gives 1024 | 4 = 1028.
        owner.sms_notiffs |= 1 << 10;
        owner.sms_notiffs |= (1 << owner.Id);
        owner.temp = Convert.ToBoolean(row.Cells["OwnersTemperature"].Value);
        owner.turn_alarm_off = true;
        owner.turn_alarm_on = true;
        owner.w_zone_1 = true;
        owner.w_zone_2 = true;
        owner.w_zone_3 = true;
        owner.w_zone_4 = true;
        owner.w_zone_5 = true;
        owner.w_zone_6 = true;
        owner.w_zone_7 = true;
        owner.w_zone_8 = true;
        owner.w_zone_9 = true;
        owner.w_zone_10 = true;
        owner.w_zone_11 = true;
        owner.w_zone_12 = true;
        owner.zone_1 = true;
        owner.zone_2 = true;
        owner.zone_3 = true;
        owner.zone_4 = true;


        Commands.Add(owner.ToString());
      }
    }
    /// <summary>
    /// Сохраняет информацию о радиоканальных зонах охраны
    /// </summary>
    static void GetRadioZoneCommands()
    {
      DataGridView dgv = FrmMain.dgvRadio;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.RadioZone zone = new Encoders.Multizone_HW1.RadioZone(index);

        zone.call = true;
        zone.ignore_time_is_on = true;
        zone.off_guard_monitor = false;
        // Off-guard monitoring is turned on only for the zone whose Id is 11; every other radio
        // zone keeps it off.
        if (zone.Id == 11) zone.off_guard_monitor = true;

        zone.on_guard = Convert.ToBoolean(row.Cells["RadioGuard"].Value);
        zone.on_guard_delay_is_on = false;
        zone.on_guard_monitor = true;
        
        zone.sms = true;
        zone.sms_text = Convert.ToString(row.Cells["RadioTextMessage"].Value);
        // Convert.ToString gives an empty string for a null cell, so an empty or unset text falls
        // back to a numbered default that counts from 1, for example row 0 gets "... 1".
        if (zone.sms_text == "") zone.sms_text = "Сработал радиодатчик " + (index + 1).ToString();
        
        zone.groups_no = 1;
        // Partial guard moves the zone from group 1 to group 2.
        if (Convert.ToBoolean(row.Cells["RadioPartialGuard"].Value)) zone.groups_no = 2;

        // Only the zone with Id 0 receives the alarm delay from the form and has its on-guard
        // delay switched on, and the switch is set only when the form's on-guard delay is above 0.
        if (zone.Id == 0)
        {
          // An explicit decimal-to-byte cast throws OverflowException when the NumericUpDown value
          // lies outside 0–255.
          zone.alarm_delay_time = (byte)FrmMain.nudAlarmDelayTime.Value;
          if (FrmMain.nudOnGuardDelayTime.Value > 0) zone.on_guard_delay_is_on = true;
        }
        // Radio voice messages start at "5" for row 0.
        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((index + 5).ToString());
        Commands.Add(zone.ToString());
      }
    }
    /// <summary>
    /// Сохраняет информацию о проводных зонах охраны
    /// </summary>
    static void GetWiredZoneCommands()
    {
      // Writes one command per row of the inputs grid, then adds one more fixed command for the
      // arm/disarm input.
      DataGridView dgv = FrmMain.dgvInputs;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.WiredZone zone = new Encoders.Multizone_HW1.WiredZone(index);

        zone.alarm_delay_time = 0;
        zone.alarm_on_change = false;
        zone.call = true;                                 // звонить при тревоге!
        zone.filter_time = 30;
        zone.filter_units = "msec*10";
        zone.ignore_time_is_on = true;
        zone.off_guard_monitor = false;

        // ok_value passes the grid's input-type text through unchanged.
        zone.ok_value = Convert.ToString(row.Cells["InputsType"].Value);

        zone.on_guard = Convert.ToBoolean(row.Cells["InputsOnGuard"].Value);
        zone.on_guard_delay_is_on = false;
        zone.on_guard_monitor = true;
        zone.on_off_guard = false;
        zone.should_be_closed = false;
        zone.sms = true;
        zone.sms_text = Convert.ToString(row.Cells["InputsTextMessage"].Value);
        // An empty text falls back to a default numbered from 1, in the same way as for radio
        // zones.
        if (zone.sms_text == "") zone.sms_text = "Сработал датчик " + (index + 1).ToString();
        
        zone.groups_no = 1;
        // A checked partial-guard box moves the zone into group 2, as it does for radio zones.
        if (Convert.ToBoolean(row.Cells["InputsPartialGuard"].Value)) zone.groups_no = 2;

        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((index + 1).ToString());

        
        Commands.Add(zone.ToString());
      }

      // Built after the loop with index 3 and preset values only, so this command always follows
      // every row's command in the list.
      Encoders.Multizone_HW1.WiredZone armDisarmZone = new Encoders.Multizone_HW1.WiredZone(3);     //Вход постановки-снятия
      armDisarmZone.alarm_on_change = true;
      armDisarmZone.call = false;
      armDisarmZone.groups_no = 1;
      armDisarmZone.Id = 3;
      armDisarmZone.ignore_time_is_on = false;
      armDisarmZone.filter_units = "msec*10";
      armDisarmZone.off_guard_monitor = true;
      armDisarmZone.ok_value = "Пост-снят";
      armDisarmZone.on_guard = true;
      armDisarmZone.on_guard_monitor = true;
      armDisarmZone.on_off_guard = true;
      armDisarmZone.should_be_closed = false;
      armDisarmZone.sms = false;
      armDisarmZone.sms_text = "Вход постановки снятия";
      armDisarmZone.filter_time = 30;
      armDisarmZone.on_guard_delay_is_on = false;
      armDisarmZone.alarm_delay_time = 0;
      armDisarmZone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString("4");
      Commands.Add(armDisarmZone.ToString());
    }
    static void GetADCCommands()
    {
      // Always writes exactly two ADC zones, for i = 0 and i = 1, whatever the form holds.
      for (int i = 0; i < 2; i++)
      {
        Encoders.Multizone_HW1.ADCZone zone = new Encoders.Multizone_HW1.ADCZone(i);


        zone.alarm_delay_time = 0;
        zone.call = true;                                 // звонить при тревоге!
        zone.filter_time = 10;
        zone.filter_units = "msec*10";
        zone.groups_no = 1;
        zone.ignore_time_is_on = true;
        zone.off_guard_monitor = false;
        zone.on_guard = false ;
        zone.on_guard_delay_is_on = false;
        zone.on_guard_monitor = true;
        zone.should_be_closed = false;
        zone.sms = true;
        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((i + 17).ToString());
        // Zone 0 gets threshold 1 and zone 1 gets threshold 2, each paired with its own fixed text
        // passed through SetADCText.
        switch (i)
        {
          case 0: zone.treshold = 1; zone.SetADCText("Питание отключено", i); break;
          case 1: zone.treshold = 2; zone.SetADCText("Питание включено", i); break;
          default: zone.treshold = 12; zone.SetADCText("", i); break;
        }
           
        Commands.Add(zone.ToString());
      }
    }
    static void GetTempCommands()
    {
      DataGridView dgv = FrmMain.dgvTemperature;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.TempZone zone = new Encoders.Multizone_HW1.TempZone(index);

        zone.call = false;

        zone.groups_no = 1;
        // Voice messages count down from the row index: row 0 gets "24" and row 1 gets "23".
        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((24-index).ToString());

        // This overrides the Id set by the constructor: row 0 becomes Id 1 and every other row
        // becomes Id 0, and the Id then decides which way treshold_act is shifted.
        zone.Id = 0;
        if (index == 0) 
        {
            zone.Id = 1;
        }

        zone.ignore_time_is_on = false;
        zone.off_guard_monitor = false;

        zone.on_guard = Convert.ToBoolean(row.Cells["TempOnGuard"].Value);
        zone.on_guard_monitor = true ;
        zone.should_be_closed = false;
        zone.sms = true;
        zone.filter_time = 30;
        zone.filter_units = "сек";

        Int16 treshold = 0;
        // If the text is empty, not numeric or outside the Int16 range, TryParse leaves treshold
        // at 0.
        Int16.TryParse(Convert.ToString(row.Cells["TempTreshold"].Value), out treshold);
        zone.treshold = treshold;

        // treshold_act sits one step from the threshold. For a threshold of 30, row 0 (Id 1) gets
        // 29 and any other row (Id 0) gets 31; an unparsed threshold gives 1 or -1.
        if (zone.Id == 0)
        {
          zone.treshold_act = (Int16)(zone.treshold + 1);
        }
        else
        {
          zone.treshold_act = (Int16)(zone.treshold - 1);
        }
        Commands.Add(zone.ToString());
      }
    }
    static void GetSignalCommands()
    {
      DataGridView dgv = FrmMain.dgvNetwork;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.SignalZone zone = new Encoders.Multizone_HW1.SignalZone(index);

        zone.call = false;
        zone.ignore_time_is_on = false;
        zone.off_guard_monitor = false;
        zone.on_guard = Convert.ToBoolean(row.Cells["NetworkOnGuard"].Value);
        zone.on_guard_monitor = true;
        zone.should_be_closed = false;
        zone.sms = true;
        zone.filter_time = 30;
        zone.filter_units = "сек";

        // 95 is the preset threshold; the zone whose Id is 1 has it raised to 100 just before the
        // command is added.
        zone.treshold = 95;

        // Signal voice messages start at "25" for row 0.
        zone.voice_msg = Encoders.Multizone_HW1.GetVoiceMsgFromString((index + 25).ToString());

        zone.groups_no = 1;
        if (Convert.ToBoolean(row.Cells["NetworkPartialGuard"].Value)) zone.groups_no = 2;

        if (zone.Id == 1) zone.treshold = 100;        
        
        Commands.Add(zone.ToString());
      }
    }
    static void GetExitCommands()
    {
      DataGridView dgv = FrmMain.dgvExits;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.Exit exit = new Encoders.Multizone_HW1.Exit(index);

        exit.alarm_button  = Convert.ToBoolean(row.Cells["Exits_AlarmButton"].Value);
        exit.bat_low = false;
        exit.bat_off = false;

        exit.confirm = Convert.ToBoolean(row.Cells["Exits_Confirm"].Value);
        exit.dlitelnost_impulsa = 30;
        
        // Only the exit with Id 0 is set to "Импульс"; every other exit becomes "Триггер", and all
        // exits share the pulse length of 30.
        if (exit.Id == 0) exit.exit_type = "Импульс"; else exit.exit_type = "Триггер";

        exit.ext_ADC_HIGH = false;
        exit.ext_ADC_LOW = false;
        exit.groups_no = 3;
        exit.high_temp = false;
        exit.invert = false;
        exit.low_sig = false;
        exit.low_temp = false;
        exit.no_sig = Convert.ToBoolean(row.Cells["Exits_Network"].Value);
        exit.off_alarm = false;
        exit.on_alarm = false;
        exit.power_off = false;
        exit.power_on = false;
        exit.reley_is_on = false;
        // Each exit has its own set of checkbox columns for wired zones 1–12 and zones 1–3; zone_4
        // is fixed to false because the grid has no column for it.
        exit.w_zone_1 = Convert.ToBoolean(row.Cells["Exits_w1"].Value);
        exit.w_zone_2 = Convert.ToBoolean(row.Cells["Exits_w2"].Value);
        exit.w_zone_3 = Convert.ToBoolean(row.Cells["Exits_w3"].Value);
        exit.w_zone_4 = Convert.ToBoolean(row.Cells["Exits_w4"].Value);
        exit.w_zone_5 = Convert.ToBoolean(row.Cells["Exits_w5"].Value);
        exit.w_zone_6 = Convert.ToBoolean(row.Cells["Exits_w6"].Value);
        exit.w_zone_7 = Convert.ToBoolean(row.Cells["Exits_w7"].Value);
        exit.w_zone_8 = Convert.ToBoolean(row.Cells["Exits_w8"].Value);
        exit.w_zone_9 = Convert.ToBoolean(row.Cells["Exits_w9"].Value);
        exit.w_zone_10 = Convert.ToBoolean(row.Cells["Exits_w10"].Value);
        exit.w_zone_11 = Convert.ToBoolean(row.Cells["Exits_w11"].Value);
        exit.w_zone_12 = Convert.ToBoolean(row.Cells["Exits_w12"].Value);
        exit.zone_1 = Convert.ToBoolean(row.Cells["Exits_z1"].Value);
        exit.zone_2 = Convert.ToBoolean(row.Cells["Exits_z2"].Value);
        exit.zone_3 = Convert.ToBoolean(row.Cells["Exits_z3"].Value);
        exit.zone_4 = false;
        Commands.Add(exit.ToString());
      }
    }
    static void GetIButtonCommands()
    {
      // Reads the owners grid again, so the key of owner row n is linked to owner number n + 1.
      DataGridView dgv = FrmMain.dgvOwners;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.IButton iButton = new Encoders.Multizone_HW1.IButton(index);

        iButton.button = Convert.ToString(row.Cells["OwnersIButton"].Value);
        iButton.exit1 = false;
        iButton.exit2 = false;
        iButton.exit3 = false;
        iButton.exit4 = false;
        iButton.on_off_guard = true;

        // Owner numbers count from 1, and 0 is used below for the slots that no owner holds.
        iButton.owner_num = (byte)(index + 1);

        Commands.Add(iButton.ToString());
      }

      // Writes slots 10 to 19 as ten blank keys with owner 0 and no guard control, after the owner
      // rows.
      for (int index = 10; index < 20; index++)
      {
        Encoders.Multizone_HW1.IButton iButton = new Encoders.Multizone_HW1.IButton(index);

        iButton.button = "";
        iButton.exit1 = false;
        iButton.exit2 = false;
        iButton.exit3 = false;
        iButton.exit4 = false;
        iButton.on_off_guard = false;

        iButton.owner_num = 0;

        Commands.Add(iButton.ToString());
      }
    }
    static void GetNotificationCommands()
    {
      DataGridView dgv = FrmMain.dgvOwners;
      for (int index = 0; index < dgv.Rows.Count; index++)
      {
        DataGridViewRow row = dgv.Rows[index];
        Encoders.Multizone_HW1.OwnerNotiffs notiffs = new Encoders.Multizone_HW1.OwnerNotiffs(index);

        notiffs.call_notiffs = 0;

        notiffs.sms_notiffs = 0;

        // With the box unchecked, both masks stay 0. With it checked, the SMS mask gets bit 10
        // plus the owner's row bit: row 2 gives 1024 | 4 = 1028.
        if (Convert.ToBoolean(row.Cells["OwnersGuardNotiffs"].Value))
        {
          notiffs.sms_notiffs = (UInt16)(1 << 10 | 1 << index);
        }


        Commands.Add(notiffs.ToString());
      }
    }
    static void GetOtherCommands()
    {
      // Writes the single general-settings command from text boxes, numeric controls and presets.
      Encoders.Multizone_HW1.Others other = new Encoders.Multizone_HW1.Others(0);
      other.AP_name = "";
      other.ignore_time = 5;

      other.money_phone = FrmMain.txtMoneyPhone.Text;           //Телефон для запроса баланса..
      // The byte cast throws OverflowException when the control's value lies outside 0–255.
      other.calls_to_be_made = (byte)FrmMain.nudNumOfAlarmCircles.Value;       //Во сколько кругов должны звонить все..
      other.sms_to_be_send = 1;
      other.moneyCheckIsOn = FrmMain.chbMoneyCheckIsOn.Checked;         //Запрос баланса

      byte moneyTreshold = 10;
      // On failure TryParse writes 0 over the preset, so empty, non-numeric or above-255 text
      // gets the preset back.
      if (!byte.TryParse(FrmMain.txtMoneyTreshold.Text, out moneyTreshold)) moneyTreshold = 10;
      other.moneyTreshold = moneyTreshold;      //Минимальный баланс

      other.pin_code = FrmMain.txtPinCode.Text;                 //ПИН-код
      // The on-guard delay read here is the same control that decides, in the radio builder,
      // whether the Id 0 zone gets its on-guard delay switched on.
      other.on_guard_delay         = (byte)FrmMain.nudOnGuardDelayTime.Value;
      other.ignore_time = (byte)FrmMain.nudIgnoreTime.Value;
      other.call_time              = 30;
      Commands.Add(other.ToString());
    }
    /// <summary>
    /// Adds the hardware-info command last, carrying the form's ConfigType.
    /// </summary>
    static void GetHWICommand()
    {
      Encoders.Multizone_HW1.HWInfo hwInfo = new Encoders.Multizone_HW1.HWInfo();
      hwInfo.ConfigType = FrmMain.ConfigType;

      Commands.Add(hwInfo.ToString());
    }
    #endregion
  }
}
