using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using SimpleConfigurator.Encoders;

namespace SimpleConfigurator
{
	/// <summary>
	/// The decoded device data that DataDisplayer shows: the panel's record lines sorted into one
	/// list per record class, in the order they came.
	/// </summary>
	public class DeviceData
	{
		public List<Multizone_HW1.Owner> Owners = new List<Multizone_HW1.Owner>();
		public List<Multizone_HW1.IButton> IButtons = new List<Multizone_HW1.IButton>();
		/// <summary>
		/// Indexed by owner Id, so the panel must send them in Id order.
		/// </summary>
		public List<Multizone_HW1.OwnerNotiffs> OwnerNotiffs = new List<Multizone_HW1.OwnerNotiffs>();
		public List<Multizone_HW1.WiredZone> WiredZones = new List<Multizone_HW1.WiredZone>();
		public List<Multizone_HW1.TempZone> TempZones = new List<Multizone_HW1.TempZone>();
		public List<Multizone_HW1.SignalZone> SignalZones = new List<Multizone_HW1.SignalZone>();
		public List<Multizone_HW1.Exit> Exits = new List<Multizone_HW1.Exit>();
		public List<Multizone_HW1.Others> Others = new List<Multizone_HW1.Others>();
		public List<Multizone_HW1.RadioZone> RadioZones = new List<Multizone_HW1.RadioZone>();
		public List<Multizone_HW1.PowerZone> PowerZones = new List<Multizone_HW1.PowerZone>();

		/// <summary>
		/// Reads each record line into the list of its class; a record with no list here (ADCZone,
		/// Brelok, HWInfo) is skipped.
		/// </summary>
		public DeviceData(IEnumerable<string> lines)
		{
			foreach (string line in lines)
			{
				Multizone_HW1.Record record = Multizone_HW1.Record.Parse(line);
				foreach (FieldInfo list in GetType().GetFields())
				{
					if (list.FieldType.GetGenericArguments()[0] == record.GetType()) ((IList)list.GetValue(this)).Add(record);
				}
			}
		}
	}
}
