using System;
using System.Collections.Generic;
using System.IO;

namespace LS2.Class
{
    /// <summary>How a scale is reached: over the network (ASYNC) or a serial cable (USB_COM).</summary>
    public enum deviceoption { ASYNC = 0, USB_COM = 1 }

    /// <summary>What the scale reports about itself.</summary>
    public class DeviceInfo
    {
        /// <summary>The country version of the scale; it picks the font set (Font/Config.ini).</summary>
        public int CountryType = -1;
    }

    /// <summary>
    /// One scale of the machine list, or one task queued for a scale: the scale's address plus
    /// the command, its caption and the files it sends or fills.
    /// </summary>
    public class devicesitem
    {
        public string MachineId;
        public string Host = "";
        public int Port = 5002;
        public string CommName = "";
        public int BaudRate = 115200;
        public deviceoption Mode = deviceoption.ASYNC;

        public uint ID;
        public QuanotraLs2Dll.tcmdname Command;
        public string Caption = "";
        public string Transactfile1 = "";
        public string Transactfile2 = "";
        public string Transactfile3 = "";
        public DeviceInfo DeviceInfo = new DeviceInfo();

        public devicesitem(string machineId)
        {
            MachineId = machineId;
        }

        /// <summary>Takes over the scale's address from e.</summary>
        public void Assign(devicesitem e)
        {
            MachineId = e.MachineId;
            Host = e.Host;
            Port = e.Port;
            CommName = e.CommName;
            BaudRate = e.BaudRate;
            Mode = e.Mode;
        }

        /// <summary>Sets the address to reach the scale at; null keeps the one the item has.</summary>
        public void open(string host, string commName, string baudRate)
        {
            Host = host ?? Host;
            CommName = commName ?? CommName;
            if (baudRate != null)
                BaudRate = Convert.ToInt32(baudRate);
        }

        /// <summary>Asks the scale for its device information; false when it does not answer.</summary>
        public bool Connection()
        {
            int countryType;
            if (QuanotraLs2Dll.AclasSDK_GetDevInfo((int)Mode, Host, Port, CommName, BaudRate, out countryType) != 0)
                return false;
            DeviceInfo.CountryType = countryType;
            return true;
        }

        /// <summary>The scale's name in lists: its machine id and address.</summary>
        public string Name
        {
            get { return MachineId + " " + (Mode == deviceoption.ASYNC ? Host + ":" + Port : CommName); }
        }
    }

    public class TaskItem
    {
        public ControlTaskOption Option { get; set; }
        public QuanotraLs2Dll.tcmdname Command { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>The tasks the task window offers for each of its options.</summary>
    public class TaskItems : List<TaskItem>
    {
        public TaskItems()
        {
            Add(ControlTaskOption.UpgradeDown, QuanotraLs2Dll.tcmdname.upplu, "Download PLU data");
            Add(ControlTaskOption.UpgradeDown, QuanotraLs2Dll.tcmdname.CMD_TASK_UPDATE_HOTKEY, "Download hot keys");
            Add(ControlTaskOption.UpgradeUp, QuanotraLs2Dll.tcmdname.upplu, "Upload PLU data");
            Add(ControlTaskOption.UpgradeUp, QuanotraLs2Dll.tcmdname.CMD_TASK_UPLOAD_JOURNALDATA, "Upload journal data");
            Add(ControlTaskOption.EraseData, QuanotraLs2Dll.tcmdname.CMD_TASK_ERASE_PLU, "Delete plu data...");
            Add(ControlTaskOption.FormatFlash, QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOAD_FONT, "Download font");
            Add(ControlTaskOption.DownLogo, QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOAD_LOGO, "Download pictures");
            Add(ControlTaskOption.UpgradeProgramme, QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOADPROGRAMME, "Download programme...");
            Add(ControlTaskOption.Connect, QuanotraLs2Dll.tcmdname.CMD_TASK_PING, "Ping...");
        }

        void Add(ControlTaskOption option, QuanotraLs2Dll.tcmdname command, string caption)
        {
            Add(new TaskItem { Option = option, Command = command, Caption = Pub.systemstringdefine1.IndexOf(caption) });
        }
    }

    /// <summary>A font file of a set and the command that downloads it.</summary>
    public class FontFile
    {
        public string FileName;
        public int Command;
    }

    /// <summary>The font set of one country type; its files lie in Font/Caption/.</summary>
    public class Fonts : List<FontFile>
    {
        public string Caption;
        public int CountryType;
    }

    /// <summary>
    /// The font sets of Font/Config.ini: one section per country type, with the set's folder
    /// (Caption=) and its files (FileN=name,command).
    /// </summary>
    public class FontManagers : List<Fonts>
    {
        public void LoadToFile(string fileName)
        {
            Clear();
            inifiles ini = new inifiles(fileName);
            for (int type = 0; ; type++)
            {
                Dictionary<string, string> section = ini.ReadSection(type.ToString());
                if (section.Count == 0)
                    break;
                Fonts set = new Fonts { CountryType = type, Caption = ini.IniReadValue(type.ToString(), "Caption", "") };
                for (int i = 1; section.ContainsKey("File" + i); i++)
                {
                    string[] f = section["File" + i].Split(',');
                    set.Add(new FontFile { FileName = f[0].Trim(), Command = f.Length > 1 ? Convert.ToInt32(f[1]) : 0 });
                }
                Add(set);
            }
        }

        /// <summary>The set for the country type, or null when there is none.</summary>
        public Fonts IndexOf(int countryType)
        {
            return Find(f => f.CountryType == countryType);
        }
    }

    public class pictureitem
    {
        public string Picname;
    }

    /// <summary>The pictures in the picture folder beside LS2.exe, which the scale can show.</summary>
    public class pictureManagers : List<pictureitem>
    {
        public static string Folder
        {
            get { return Pub.StartupFile("picture"); }
        }

        public pictureManagers()
        {
            Load();
        }

        public void Load()
        {
            Clear();
            if (!Directory.Exists(Folder))
                return;
            List<string> names = new List<string>();
            foreach (string f in Directory.GetFiles(Folder))
                names.Add(Path.GetFileName(f));
            names.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string n in names)
                Add(new pictureitem { Picname = n });
        }
    }
}
