// Loads DevInfo.xsd, DevSettings.xml and ValueReference.xml as FormMain_Load does and checks that every
// Select()/RowFilter expression of the program finds rows in them.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace ScanHelper.Tests
{
    public class DataFilesTests
    {
        [Fact]
        public void DataFiles_AnswerEveryFilterOfTheProgram()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var ds = new DataSet("DevInfo");
            ds.ReadXmlSchema(Path.Combine(dir, "DevInfo.xsd"));
            DataTable dev = ds.Tables["DevSettings"], refs = ds.Tables["ValueReference"];
            dev.ReadXml(Path.Combine(dir, "DevSettings.xml"));
            refs.ReadXml(Path.Combine(dir, "ValueReference.xml"));

            // start-up version row (FormMain.4.cs:678) and the image tab's decode-window modes (FormMain.cs:294)
            Assert.NotEmpty((string)dev.Select("Group = 'Reserved' AND FullTag = '###REV'")[0]["MajorName"]);
            Assert.True(refs.Select("RefKey = 'Decode Window Mode'").Length >= 2);

            // tree groups (FillCmdTag) and each tag node's items (treeView1_AfterSelect), in both visibility views
            string[] vis = { " AND (Visibility like 'F*')", " AND ((Visibility like 'C*') OR (Visibility like 'E*'))" };
            string[] groups = { "Interfaces", "Indication", "Commands", "Output", "Trigger", "MultiCode", "DataFormat", "Symbologies", "Image", "Hide", "Other" };
            foreach (string g in groups)
            {
                string sql = g != "Other" ? "(Group = '" + g + "')" : "(Group is null)";
                DataTable tags = new DataView(dev, sql + vis[0], "Tag", DataViewRowState.CurrentRows).ToTable(true, "Tag", "MergeIntoTag", "MajorName", "MajorNameCh");
                Assert.True(tags.Rows.Count > 0, g);
                foreach (DataRow t in tags.Rows.Cast<DataRow>().Where(r => r.IsNull("MergeIntoTag")))
                {
                    Assert.NotEmpty(dev.Select(string.Format("(((MergeIntoTag is null) AND (Tag = '{0}')) OR (MergeIntoTag = '{0}'))", t["Tag"]) + vis[0]));
                }
            }
            Assert.NotEmpty(dev.Select("(Group is null)" + vis[1]));
            Assert.Equal(2, dev.Select("(((MergeIntoTag is null) AND (Tag = 'EA8')) OR (MergeIntoTag = 'EA8'))" + vis[0]).Length);

            // FS56/FS76 item pages (UpdataHoneywellCmd, CreateItemSetCtrl)
            foreach (string g in new[] { "Symbologies", "Output", "DataFormat" })
            {
                Assert.NotEmpty(dev.Select(string.Format("(Group = '{0}')", g) + " AND ((Visibility like '%FF') OR (Visibility like '%F0'))"));
                Assert.NotEmpty(dev.Select(string.Format("(Group = '{0}')", g) + " AND (Visibility like '%FF')"));
            }

            // FullTag lookups of the classic data and image pages (FormMain.7.cs:133, FormMain.cs:428)
            foreach (string tag in "128ENA C39ENA E13ENA EA8ENA UPAENA UPEEN0 I25ENA QRCENA IDMENA PDFENA DECBOT DECLFT DECRGT DECTOP DECWIN".Split(' '))
            {
                Assert.Single(dev.Select(string.Format("FullTag = '{0}'", tag)));
            }

            // each row builds an editor (BuildItemSetCtrl): ranges parse, defaults lie in them, listed values have meanings
            foreach (DataRow r in dev.Rows.Cast<DataRow>().Where(r => !r.IsNull("Type")))
            {
                string type = (string)r["Type"], values = (string)r["Values"], dft = r["Default"] as string;
                if (type == "Range" || (type == "Values" && values.IndexOf('-') > 0))
                {
                    string[] ends = values.Split('-');
                    Assert.InRange(Convert.ToInt16(dft), Convert.ToInt16(ends[0]), Convert.ToInt16(ends[1]));
                }
                else if (type == "Values" || type == "Bool")
                {
                    Assert.Contains(dft, values.Split('|'));
                }
                if (!r.IsNull("ValueRefKey"))
                {
                    Assert.NotEmpty(refs.Select(string.Format("RefKey = '{0}' AND Value = '{1}'", r["ValueRefKey"], dft)));
                }
            }

            // after a read (SaveASetting) and an edit: the Active and New filters
            DataRow row = dev.Select("FullTag = 'TRABAD'")[0];
            row["Active"] = true;
            row["New"] = "5";
            Assert.Single(dev.Select("(((MergeIntoTag is null) AND (Tag = 'TRA')) OR (MergeIntoTag = 'TRA'))" + vis[0] + " AND (Active = true)"));
            Assert.Single(dev.Select("(New IS NOT NULL) AND (New <> '')"));
        }
    }
}
