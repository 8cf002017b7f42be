/*
 * Turns each panel setting record into one tab-separated text line and back, using reflection over
 * the public fields of the nested record classes. ToString writes the class name first and then
 * name=value for each public field. Parse uses that first token to find the class, builds an
 * instance, then sets every named field from its text. Both directions go by field name and type
 * alone, so renaming or retyping a public field changes the line format the panel and this program
 * must agree on.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace SimpleConfigurator.Encoders
{
	/// <summary>
	/// The records of the alarm panel's settings. On the wire a record is one line: its class
	/// name, then field=value for each public field, separated by tabs.
	/// </summary>
	public static class Multizone_HW1
	{
		/// <summary>
		/// Writes and reads the record line of any record class through its public fields.
		/// </summary>
		public abstract class Record
		{
			/// <summary>
			/// Values are formatted with the invariant culture so Parse can read them back on any
			/// machine; a bool becomes "True" or "False", which Convert.ChangeType accepts again.
			/// </summary>
			public override string ToString()
			{
				// The class name must come first because Parse looks the nested type up from
				// parts[0].
				StringBuilder line = new StringBuilder(GetType().Name);
				// Parse finds fields by name, so the order they appear in within the line does not
				// matter when reading it back.
				foreach (FieldInfo field in GetType().GetFields())
					line.Append('\t').Append(field.Name).Append('=').Append(Convert.ToString(field.GetValue(this), CultureInfo.InvariantCulture));
				return line.ToString();
			}

			/// <summary>
			/// Builds the record a line names; an unknown class or field throws FormatException.
			/// </summary>
			public static Record Parse(string line)
			{
				string[] parts = line.Split('\t');
				// Only public nested types of Multizone_HW1 are found, and the name must match
				// exactly, case included.
				Type type = typeof(Multizone_HW1).GetNestedType(parts[0]);
				// A name like "Record" resolves to a nested type but fails IsSubclassOf, since a
				// type is not its own subclass, so it is rejected here too.
				if (type == null || !type.IsSubclassOf(typeof(Record))) throw new FormatException("Unknown record: " + parts[0]);
				// A missing Id argument is passed as 0 and set from the line below.
				ConstructorInfo constructor = type.GetConstructors()[0];
				// Classes with no declared constructor, such as Brelok, get an empty argument
				// array for their implicit parameterless one.
				Record record = (Record)constructor.Invoke(new object[constructor.GetParameters().Length]);
				// Fields the line does not mention keep their initial values, for example strings
				// stay "" and numbers 0.
				for (int i = 1; i < parts.Length; i++)
				{
					// Splitting into at most two parts keeps any '=' inside the value:
					// "sms_text=a=b" sets sms_text to "a=b".
					string[] pair = parts[i].Split(new char[] { '=' }, 2);
					FieldInfo field = type.GetField(pair[0]);
					if (field == null || pair.Length < 2) throw new FormatException("Unknown field: " + parts[0] + "." + parts[i]);
					// Text that is not a number for a numeric field throws FormatException; a
					// number out of range, such as "300" for a byte field, throws
					// OverflowException.
					field.SetValue(record, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
				}
				return record;
			}
		}

		/// <summary>
		/// Voice messages are numbered; the text is that number ("27" gives 27).
		/// </summary>
		public static byte GetVoiceMsgFromString(string number)
		{
			// Values outside 0-255 or non-numeric text throw instead of wrapping.
			return byte.Parse(number, CultureInfo.InvariantCulture);
		}

		public class Owner : Record
		{
			/// <summary>
			/// Id is a public field, so it is written to the line and Parse overwrites the
			/// constructor's 0 with it.
			/// </summary>
			public int Id;
			public string Phone = "", action_answer = "", action_reject = "";
			public bool sms, call, auto_answer, on_off_guard, set_system, turn_alarm_on, turn_alarm_off, alarm_button;
			public bool power, ext_ADC_1, temp, low_sig, no_sig;
			public bool zone_1, zone_2, zone_3, zone_4;
			public bool w_zone_1, w_zone_2, w_zone_3, w_zone_4, w_zone_5, w_zone_6, w_zone_7, w_zone_8, w_zone_9, w_zone_10, w_zone_11, w_zone_12;
			public bool exit_1, exit_2, exit_3, exit_4;
			public int sms_notiffs, call_notiffs;
			public byte groups_no;
			public Owner(int id) { Id = id; }
		}

		public class IButton : Record
		{
			public int Id;
			public string button = "";
			public byte owner_num;
			public bool on_off_guard, exit1, exit2, exit3, exit4;
			public IButton(int id) { Id = id; }
		}

		/// <summary>
		/// Bits 0-9 are the owners', bit 10 the guard's.
		/// </summary>
		public class OwnerNotiffs : Record
		{
			public int Id;
			public ushort sms_notiffs, call_notiffs;
			public OwnerNotiffs(int id) { Id = id; }
		}

		public class WiredZone : Record
		{
			public int Id;
			public bool on_guard, on_guard_monitor, off_guard_monitor, on_off_guard, should_be_closed, alarm_on_change;
			public bool sms, call, ignore_time_is_on, on_guard_delay_is_on;
			public byte groups_no, alarm_delay_time, filter_time, voice_msg;
			public string ok_value = "", sms_text = "", filter_units = "";
			public WiredZone(int id) { Id = id; }
		}

		public class ADCZone : Record
		{
			public int Id;
			public bool on_guard, on_guard_monitor, off_guard_monitor, should_be_closed;
			public bool sms, call, ignore_time_is_on, on_guard_delay_is_on;
			public byte groups_no, treshold, alarm_delay_time, filter_time, voice_msg;
			public string filter_units = "", sms_text_0 = "", sms_text_1 = "", sms_text_2 = "";
			public ADCZone(int id) { Id = id; }

			/// <summary>
			/// Sets the SMS text of threshold i (0-2).
			/// </summary>
			public void SetADCText(string text, int i)
			{
				switch (i)
				{
					case 0: sms_text_0 = text; break;
					case 1: sms_text_1 = text; break;
					case 2: sms_text_2 = text; break;
					default: throw new ArgumentOutOfRangeException("i");
				}
			}
		}

		public class TempZone : Record
		{
			public int Id;
			public bool on_guard, on_guard_monitor, off_guard_monitor, should_be_closed, sms, call, ignore_time_is_on;
			/// <summary>
			/// Being signed, these fields can carry negative values such as "-5" through a record
			/// line.
			/// </summary>
			public Int16 treshold, treshold_act, curr_temp;
			public byte groups_no, filter_time, voice_msg;
			public string filter_units = "";
			public TempZone(int id) { Id = id; }
		}

		public class SignalZone : Record
		{
			public int Id;
			public bool on_guard, on_guard_monitor, off_guard_monitor, should_be_closed, sms, call, ignore_time_is_on;
			public byte treshold, curr_signal, groups_no, filter_time, voice_msg;
			public string filter_units = "";
			public SignalZone(int id) { Id = id; }
		}

		public class Exit : Record
		{
			public int Id;
			public string exit_type = "";
			public byte dlitelnost_impulsa, groups_no;
			public bool invert, reley_is_on, confirm, alarm_button;
			public bool zone_1, zone_2, zone_3, zone_4;
			public bool w_zone_1, w_zone_2, w_zone_3, w_zone_4, w_zone_5, w_zone_6, w_zone_7, w_zone_8, w_zone_9, w_zone_10, w_zone_11, w_zone_12;
			public bool on_alarm, off_alarm, power_on, power_off, bat_low, bat_off, ext_ADC_HIGH, ext_ADC_LOW;
			public bool high_temp, low_temp, low_sig, no_sig;
			public Exit(int id) { Id = id; }
		}

		public class Others : Record
		{
			public int Id;
			public string money_phone = "", pin_code = "", AP_name = "";
			public bool moneyCheckIsOn;
			public byte moneyTreshold, ignore_time, calls_to_be_made, sms_to_be_send, call_time, on_guard_delay;
			public byte VERSION_MAJOR, VERSION_MINOR, VERSION_BUILD, SWType;
			public uint WATCHDOG_COUNTER;
			public Others(int id) { Id = id; }
		}

		public class RadioZone : Record
		{
			public int Id;
			public uint code;
			public bool on_guard, on_guard_monitor, off_guard_monitor, sms, call, ignore_time_is_on, on_guard_delay_is_on;
			public byte groups_no, alarm_delay_time, voice_msg;
			public string sms_text = "";
			public RadioZone(int id) { Id = id; }

			/// <summary>
			/// The learned radio code as six hex digits.
			/// </summary>
			public string GetCodeString()
			{
				// Pads with leading zeros to at least six uppercase digits, so a code of 0xABC
				// gives "000ABC"; codes above 0xFFFFFF give more digits.
				return code.ToString("X6");
			}
		}

		public class PowerZone : Record
		{
			public int Id;
			public bool on_guard, on_guard_monitor, off_guard_monitor, ignore_time_is_on;
			public byte groups_no, voice_msg;
			public PowerZone(int id) { Id = id; }
		}

		public class Brelok : Record
		{
			/// <summary>
			/// Has no Id field, so its line carries only the flags, group numbers and voice
			/// message.
			/// </summary>
			public bool main_btn_on, secondary_btn_on, off_btn_on, alarm_btn_on;
			public byte main_btn_groups, secondary_btn_groups, off_btn_groups, alarm_btn_groups, voice_msg;
		}

		public class HWInfo : Record
		{
			public byte ConfigType;
		}
	}
}
