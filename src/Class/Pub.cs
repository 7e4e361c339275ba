using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LS2.Class
{
    public enum LanguageOption { tUsersetting }

    /// <summary>Modes of the PLU window's controldata.</summary>
    public enum ControlOption
    {
        WRITE, APPEND, BROWSE, REFRESH, CLOSE, DELETE
    }

    /// <summary>What the task window (Devicedbctl) does.</summary>
    public enum ControlTaskOption
    {
        UpgradeDown, UpgradeUp, EraseData, FormatFlash, DownLogo, UpgradeProgramme, Connect
    }

    /// <summary>What every window shares: settings, translation, the scales and small helpers.</summary>
    public static class Pub
    {
        public static translate translate1 = new translate();
        public static systemstringdefine systemstringdefine1 = new systemstringdefine();
        /// <summary>The scales kept in the Machine table (RefreshDevice fills it).</summary>
        public static List<devicesitem> device1 = new List<devicesitem>();
        /// <summary>The tasks queued for the communication window.</summary>
        public static List<devicesitem> selectdevice = new List<devicesitem>();
        /// <summary>Who logged in; the password change works on this user.</summary>
        public static string UserName = "";

        public static string SystemIni
        {
            get { return StartupFile("system.ini"); }
        }

        public static int CurrentlyLanguageId
        {
            get
            {
                int id;
                return int.TryParse(new inifiles(SystemIni).IniReadValue("default", "Language", "0"), out id) ? id : 0;
            }
            set { new inifiles(SystemIni).IniWriteValue("default", "Language", value.ToString()); }
        }

        /// <summary>Loads the language chosen in system.ini for every later translation.</summary>
        public static void SetLanguageOption(LanguageOption option)
        {
            string file;
            if (!translate.LanguageFiles().TryGetValue(CurrentlyLanguageId, out file))
                file = "";
            translate1.Load(file);
            systemstringdefine1.Load(file);
        }

        public static string QuotedStr(string s)
        {
            return "'" + (s ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Enables the input fields of a form while a record is appended or edited (APPEND,
        /// BROWSE) and disables them otherwise. Read-only boxes, grids and the record bar are left
        /// alone.
        /// </summary>
        public static void IsControlsEnabled(Control form, ControlOption mode)
        {
            bool enabled = mode == ControlOption.APPEND || mode == ControlOption.BROWSE;
            foreach (Control c in form.Controls)
            {
                if (c is controlbar || c is DataGridView)
                    continue;
                if (c is TextBoxBase && ((TextBoxBase)c).ReadOnly)
                    continue;
                if (c is TextBoxBase || c is ComboBox || c is CheckBox || c is DateTimePicker || c is Button)
                    c.Enabled = enabled;
                else
                    IsControlsEnabled(c, mode);
            }
        }

        /// <summary>A file or folder beside LS2.exe.</summary>
        public static string StartupFile(string fileName)
        {
            return Path.Combine(Application.StartupPath, fileName);
        }

        /// <summary>Keeps the grid's column order and widths in a file beside LS2.exe.</summary>
        public static void SaveGridConfig(DataGridView grid, string fileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewColumn col in grid.Columns)
                sb.AppendLine(col.Name + "\t" + col.DisplayIndex + "\t" + col.Width);
            File.WriteAllText(StartupFile(fileName), sb.ToString());
        }

        /// <summary>Gives the columns the order and widths SaveGridConfig kept, lowest place first.</summary>
        public static void LoadGridConfig(DataGridView grid, string fileName)
        {
            if (!File.Exists(StartupFile(fileName)))
                return;
            List<Tuple<string, int, int>> kept = new List<Tuple<string, int, int>>();
            foreach (string line in File.ReadAllLines(StartupFile(fileName)))
            {
                string[] f = line.Split('\t');
                int index, width;
                if (f.Length >= 3 && grid.Columns.Contains(f[0]) && int.TryParse(f[1], out index) && int.TryParse(f[2], out width))
                    kept.Add(Tuple.Create(f[0], index, width));
            }
            kept.Sort((a, b) => a.Item2.CompareTo(b.Item2));
            foreach (Tuple<string, int, int> c in kept)
            {
                if (c.Item2 < grid.Columns.Count)
                    grid.Columns[c.Item1].DisplayIndex = c.Item2;
                grid.Columns[c.Item1].Width = c.Item3;
            }
        }

        /// <summary>Writes the grid's visible columns, a header line first, tab-separated.</summary>
        public static void SaveText(string fileName, DataGridView grid)
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in grid.Columns)
                if (col.Visible)
                    cols.Add(col);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            using (StreamWriter w = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                w.WriteLine(string.Join("\t", cols.ConvertAll(c => c.HeaderText).ToArray()));
                foreach (DataGridViewRow row in grid.Rows)
                    if (!row.IsNewRow)
                        w.WriteLine(string.Join("\t", cols.ConvertAll(c => Convert.ToString(row.Cells[c.Index].Value)).ToArray()));
            }
        }

        /// <summary>A working file's path in the temp folder beside LS2.exe, made when missing.</summary>
        public static string engendertmpfile(string name)
        {
            string dir = StartupFile("temp");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Loads the scales of the Machine table into device1.</summary>
        public static void RefreshDevice()
        {
            device1.Clear();
            DataTable dt = new DbClass().ReadRows(new DataTable(), "select MachineId,Host,Port,CommName,BaudRate,Mode from Machine order by MachineId");
            foreach (DataRow r in dt.Rows)
            {
                devicesitem d = new devicesitem(r["MachineId"].ToString());
                d.Host = r["Host"].ToString();
                d.Port = Convert.ToInt32(r["Port"]);
                d.CommName = r["CommName"].ToString();
                d.BaudRate = Convert.ToInt32(r["BaudRate"]);
                d.Mode = (deviceoption)Convert.ToInt32(r["Mode"]);
                device1.Add(d);
            }
        }
    }

    /// <summary>
    /// Captions and messages of the current language, from its file in Language/: the section
    /// named after a form holds "controlName=Caption" lines, [Messages] the numbered and named
    /// messages, [Language] the language's Id and Name.
    /// </summary>
    public class translate
    {
        inifiles file = new inifiles("");
        readonly List<Control> pending = new List<Control>();

        /// <summary>The language files by their Id.</summary>
        public static Dictionary<int, string> LanguageFiles()
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            string dir = Pub.StartupFile("Language");
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir, "*.ini"))
                {
                    int id;
                    if (int.TryParse(new inifiles(f).IniReadValue("Language", "Id", ""), out id))
                        result[id] = f;
                }
            return result;
        }

        public void Load(string path)
        {
            file = new inifiles(path);
        }

        public string GetLanguageName()
        {
            return file.IniReadValue("Language", "Name", "");
        }

        public string GetMsg(int id)
        {
            return GetMsg(id.ToString());
        }

        public string GetMsg(string key)
        {
            return file.IniReadValue("Messages", key, key);
        }

        /// <summary>Forgets the menus kept back for the next form.</summary>
        public void Clear()
        {
            pending.Clear();
        }

        /// <summary>
        /// Sets the captions of the control, its child controls and its menu items from the
        /// section of the form it belongs to, or else from [Common]. A context menu belongs to no
        /// form: it is kept back and translated with the next form passed in.
        /// </summary>
        public void Execute(Control control)
        {
            Form form = control as Form ?? control.FindForm();
            if (form == null)
            {
                pending.Add(control);
                return;
            }
            Dictionary<string, string> captions = file.ReadSection("Common");
            foreach (KeyValuePair<string, string> kv in file.ReadSection(form.Name))
                captions[kv.Key] = kv.Value;
            Apply(control, captions);
            foreach (Control c in pending)
                Apply(c, captions);
            pending.Clear();
        }

        static void Apply(Control control, Dictionary<string, string> captions)
        {
            string text;
            if (captions.TryGetValue(control.Name, out text))
                control.Text = text;
            if (control is ToolStrip)
                foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    Apply(item, captions);
            if (control is DataGridView)
                foreach (DataGridViewColumn col in ((DataGridView)control).Columns)
                    if (captions.TryGetValue(col.Name, out text))
                        col.HeaderText = text;
            foreach (Control c in control.Controls)
                Apply(c, captions);
        }

        static void Apply(ToolStripItem item, Dictionary<string, string> captions)
        {
            string text;
            if (captions.TryGetValue(item.Name, out text))
                item.Text = text;
            if (item is ToolStripDropDownItem)
                foreach (ToolStripItem sub in ((ToolStripDropDownItem)item).DropDownItems)
                    Apply(sub, captions);
        }
    }

    /// <summary>The program's own strings in the current language ([Strings] of its file).</summary>
    public class systemstringdefine
    {
        inifiles file = new inifiles("");

        public void Load(string path)
        {
            file = new inifiles(path);
        }

        /// <summary>The translation of key, or key itself when the language has none.</summary>
        public string IndexOf(string key)
        {
            return file.IniReadValue("Strings", key, key);
        }
    }
}
