using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace LS2.Class
{
    /// <summary>
    /// Makes the files a download task sends and names the files an upload task fills. The PLU
    /// data file has the field names and order of main's online-sell answer: one tab-separated
    /// header line, then a line per PLU, unit price ×100 and tare weight ×1000.
    /// </summary>
    public class PackageData
    {
        static readonly string[] PluFields =
        {
            "PLUNo", "Department", "GroupNo", "Itemcode", "name1", "name2", "name3", "labelno", "Auxlabeno",
            "barcodetype", "barcodetype1", "weightunit", "unitprice", "shelfdays", "packagerange", "packagetype",
            "packageweight", "Text1", "Text2", "Text3", "Text4", "discounttbl", "flag1", "flag2", "TareNo", "iceTbl",
            "ProducedDate", "PackedDate", "PackedTime", "flag3", "IngredientsNo", "NutriFactNo", "OriginNo", "discount",
            "TareWeight", "link1_discount", "link2_discount", "Text1", "Text2", "Text3", "Text4", "validdays", "Text5",
            "Text6", "Text7", "Text8", "limtMaxUnitpri", "tracegroup", "packageprice"
        };

        static readonly string[] PluHeader =
        {
            "PLUNO", "DepartmentNO", "GroupNO", "ItemCode", "Name1", "Name2", "Name3", "LabelNO", "AuxlabeNO",
            "BarcodeType1", "BarcodeType2", "WeightUnit", "UnitPrice", "ShelfDays", "PackageRange", "PackageType",
            "PackageWeight", "Text1", "Text2", "Text3", "Text4", "DiscountNO", "Flag1", "Flag2", "TareNO", "IceNO",
            "ProducedDate", "PackedDate", "PackedTime", "Flag3", "IngredientsNO", "NutriFactNO", "OriginNO", "Discount",
            "TareWeight", "LinkDiscount1", "LinkDiscount2", "Tax1", "Tax2", "Tax3", "Tax4", "ValidDays", "Text5",
            "Text6", "Text7", "Text8", "LimtMaxUnitpri", "TraceGroup", "PackagePrice"
        };

        /// <summary>
        /// The PLU data file as an import field list (see FieldItems): the second Text1-4 (Tax1-4)
        /// are skipped, and price and tare are divided back.
        /// </summary>
        public static string PluFileImportFields
        {
            get
            {
                string[] f = (string[])PluFields.Clone();
                f[12] = "unitprice/100";
                f[34] = "TareWeight/1000";
                f[37] = f[38] = f[39] = f[40] = "";
                return string.Join(",", f);
            }
        }

        /// <summary>The folder that upload tasks fill; a task's file there means it is an upload.</summary>
        public static string UpFolder
        {
            get { return Pub.StartupFile("upload"); }
        }

        public static bool IsUpFile(string file)
        {
            return !string.IsNullOrEmpty(file) && Path.GetDirectoryName(Path.GetFullPath(file)) == Path.GetFullPath(UpFolder);
        }

        static string DownFile(QuanotraLs2Dll.tcmdname cmd)
        {
            return Pub.engendertmpfile((int)cmd + ".txt");
        }

        /// <summary>Writes the file a download task sends; "" for a command with no data file.</summary>
        public string ExecuteDownFile(QuanotraLs2Dll.tcmdname cmd, object data = null)
        {
            if (cmd != QuanotraLs2Dll.tcmdname.upplu)
                return "";
            DataTable dt = new DbClass().ReadRows(new DataTable(), "select " + string.Join(",", PluFields) + " from PLU order by PLUNo");
            StringBuilder sb = new StringBuilder(string.Join("\t", PluHeader) + "\n");
            foreach (DataRow row in dt.Rows)
            {
                for (int i = 0; i < PluFields.Length; i++)
                {
                    object v = row[i];
                    if (i == 12 || i == 34)
                        v = v == DBNull.Value ? 0 : Convert.ToDouble(v) * (i == 12 ? 100 : 1000);
                    sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append('\t');
                }
                sb.Append('\n');
            }
            File.WriteAllText(DownFile(cmd), sb.ToString(), Encoding.UTF8);
            return DownFile(cmd);
        }

        /// <summary>Writes the Hotkey rows, a header line of their column names first, tab-separated.</summary>
        public string HotKeyPackage(DataTable hotkeyRows)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hotkeyRows.Columns.Count; i++)
                sb.Append(hotkeyRows.Columns[i].ColumnName).Append(i + 1 < hotkeyRows.Columns.Count ? "\t" : "\n");
            foreach (DataRow row in hotkeyRows.Rows)
                sb.Append(string.Join("\t", Array.ConvertAll(row.ItemArray, v => Convert.ToString(v, CultureInfo.InvariantCulture)))).Append('\n');
            string file = DownFile(QuanotraLs2Dll.tcmdname.CMD_TASK_UPDATE_HOTKEY);
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            return file;
        }

        /// <summary>The file an upload task fills: upload/command+suffix.txt beside LS2.exe.</summary>
        public string ExecuteUpFile(QuanotraLs2Dll.tcmdname cmd, string suffix)
        {
            Directory.CreateDirectory(UpFolder);
            return Path.Combine(UpFolder, (int)cmd + suffix + ".txt");
        }
    }
}
