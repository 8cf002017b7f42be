/*
 * Checks that a new form's column tooltips match the resource XML, and that ImportToolTips maps
 * the text file's lines, in grid and column order, into both XML files it writes.
 */
using System.IO;
using System.Linq;
using System.Xml;
using SimpleConfigurator;
using Xunit;

public class ToolTipsTests
{
	[Fact]
	public void ColumnsTakeTheirToolTipsFromTheResource()
	{
		MainForm form = new MainForm();
		XmlDocument tips = new XmlDocument();
		tips.LoadXml(SimpleConfigurator.Properties.Resources.SimpleConfig_GC101_tooltips_attributes);
		XmlNodeList columns = tips.SelectNodes("//Column");
		// The resource holds 45 column tips, the same count as the lines the importer test writes,
		// one for each column.
		Assert.Equal(45, columns.Count);
		foreach (XmlElement column in columns)
		{
			Assert.Equal(column.InnerText, DataGridViewOf(form, ((XmlElement)column.ParentNode).GetAttribute("Name")).Columns[column.GetAttribute("Name")].ToolTipText);
		}
	}

	static System.Windows.Forms.DataGridView DataGridViewOf(MainForm form, string name)
	{
		return (System.Windows.Forms.DataGridView)form.Controls.Find(name, true).Single();
	}

	[Fact]
	public void ImporterWritesEachLineUnderItsGridAndColumn()
	{
		// The importer's Windows paths are single file names in the working directory here.
		const string folder = @"D:\Files from Kiev\Arhives\Multizone III\";
		File.WriteAllLines(folder + "tooltips_SimpleConfig.txt", Enumerable.Range(1, 45).Select(i => "Підказка " + i));
		try
		{
			new MainForm().ImportToolTips();
			XmlDocument attributes = new XmlDocument();
			attributes.Load(folder + "SimpleConfig_GC101_tooltips_attributes.xml");
			Assert.Equal("7", attributes.DocumentElement.GetAttribute("Count"));
			Assert.Equal("Підказка 1", attributes.SelectSingleNode("//DataGridView[@Name='dgvOwners']/Column[@Name='OwnersNumber']").InnerText);
			Assert.Equal("Підказка 45", attributes.SelectSingleNode("//DataGridView[@Name='dgvPower' and @NumberOfTips='1']/Column[@Name='PowerOnGuard']").InnerText);
			XmlDocument elements = new XmlDocument();
			elements.Load(folder + "SimpleConfig_GC101_tooltips.xml");
			Assert.Equal("Підказка 27", elements.SelectSingleNode("//DataGridView[Name='dgvExits']/Column[Name='Exits_z1']/ToolTip").InnerText);
		}
		finally
		{
			// The written file names begin with the drive prefix, so this pattern matches them and
			// they are removed.
			foreach (string file in Directory.GetFiles(".", "D:*")) File.Delete(file);
		}
	}
}
