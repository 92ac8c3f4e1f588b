// Stands in for NetOffice.OutlookApi (Application, _NameSpace, MAPIFolder, AppointmentItem) and its
// enums: Outlook as a host program whose calendar keeps the appointments saved in this process.
using System;
using System.Collections.Generic;

namespace NetOffice.OutlookApi
{
    public class Application : COMObject
    {
        public _NameSpace GetNamespace(string type) => new _NameSpace();
        /// <summary>
        /// The item type is ignored and every item is an appointment; Outlook creates the kind of
        /// item asked for.
        /// </summary>
        public object CreateItem(Enums.OlItemType itemType) => new AppointmentItem();
    }

    public class _NameSpace : COMObject
    {
        public void Logon(object profile = null, object password = null, object showDialog = null, object newSession = null) { }
        /// <summary>
        /// Any folder type gives the one in-memory calendar; Outlook returns the folder of the type
        /// asked for.
        /// </summary>
        public MAPIFolder GetDefaultFolder(Enums.OlDefaultFolders folderType) => MAPIFolder.Kalender;
    }

    public class MAPIFolder
    {
        internal static readonly MAPIFolder Kalender = new MAPIFolder();
        public Items Items { get; } = new Items();
    }

    /// <summary>The items of a folder, 1-based as in Outlook.</summary>
    public class Items
    {
        internal readonly List<object> Liste = new List<object>();
        public int Count => Liste.Count;
        public object this[int index] => Liste[index - 1];
    }

    public class AppointmentItem : COMObject
    {
        public string Subject { get; set; } = "";
        public string Body { get; set; }
        public string Location { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool AllDayEvent { get; set; }
        public bool ReminderSet { get; set; }
        public int ReminderMinutesBeforeStart { get; set; }
        public Enums.OlImportance Importance { get; set; }
        public Enums.OlBusyStatus BusyStatus { get; set; }
        public bool Saved { get; private set; }

        /// <summary>Stores the appointment in the calendar.</summary>
        public void Save()
        {
            if (!MAPIFolder.Kalender.Items.Liste.Contains(this)) MAPIFolder.Kalender.Items.Liste.Add(this);
            Saved = true;
        }

        public void Delete() => MAPIFolder.Kalender.Items.Liste.Remove(this);
    }
}

namespace NetOffice.OutlookApi.Enums
{
    public enum OlItemType { olAppointmentItem = 1 }
    public enum OlDefaultFolders { olFolderCalendar = 9 }
    public enum OlImportance { olImportanceHigh = 2 }
    public enum OlBusyStatus { olTentative = 1 }
}
