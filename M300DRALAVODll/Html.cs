using System.Net;
using System.Windows.Forms;

/// <summary>
/// Builds the configuration report's tables in the document it is given.
/// </summary>
public static class Html
{
    /// <summary>
    /// A paragraph that separates two tables.
    /// </summary>
    public static void EmptyLine(HtmlDocument doc)
    {
        doc.Body.AppendChild(doc.CreateElement("p"));
    }

    public static HtmlElement CreateTable(HtmlDocument doc, string title = null)
    {
        HtmlElement table = doc.CreateElement("table");
        table.SetAttribute("border", "1");
        if (title != null)
        {
            HtmlElement caption = doc.CreateElement("caption");
            caption.InnerText = title;
            table.AppendChild(caption);
        }
        doc.Body.AppendChild(table);
        return table;
    }

    /// <summary>
    /// Adds a thead with one row and returns that row.
    /// </summary>
    public static HtmlElement CreateTableHeadWithSingleRow(HtmlDocument doc, HtmlElement table)
    {
        HtmlElement thead = doc.CreateElement("thead");
        table.AppendChild(thead);
        HtmlElement tr = doc.CreateElement("tr");
        thead.AppendChild(tr);
        return tr;
    }

    public static HtmlElement CreateTableBodyRow(HtmlDocument doc, HtmlElement table)
    {
        HtmlElement tr = doc.CreateElement("tr");
        table.AppendChild(tr);
        return tr;
    }

    /// <summary>
    /// A header cell spanning colSpan columns.
    /// </summary>
    public static HtmlElement CreateTextTH(HtmlDocument doc, HtmlElement parent, uint colSpan = 1)
    {
        HtmlElement th = doc.CreateElement("th");
        if (colSpan > 1) th.SetAttribute("colSpan", colSpan.ToString());
        parent.AppendChild(th);
        return th;
    }

    /// <summary>
    /// A body cell spanning rowSpan rows (the channel cells stand beside all rows of their channel).
    /// </summary>
    public static HtmlElement CreateTextTD(HtmlDocument doc, HtmlElement parent, uint rowSpan = 1)
    {
        HtmlElement td = doc.CreateElement("td");
        if (rowSpan > 1) td.SetAttribute("rowSpan", rowSpan.ToString());
        parent.AppendChild(td);
        return td;
    }

    /// <summary>
    /// Two cells for an editor check box or radio button: its check sign and its text.
    /// </summary>
    public static void CreateCheckTD(HtmlDocument doc, HtmlElement parent, string controlName)
    {
        M300DRALAVODll.TabForm1 form = M300DRALAVODll.TabForm1.GetInstance();
        CreateTextTD(doc, parent).InnerText = WebUtility.HtmlDecode(form.GetCheckedSign(controlName));
        CreateTextTD(doc, parent).InnerText = form.GetControl(controlName).Text;
    }

    /// <summary>
    /// Row 0 becomes the header; cells never written (null) stay empty. The check sign "&amp;#x2713;"
    /// that GetCheckedSign gives is shown as the mark.
    /// </summary>
    public static void ComposeTable(HtmlDocument doc, string[,] cells, string title = null)
    {
        HtmlElement table = CreateTable(doc, title);
        HtmlElement row = CreateTableHeadWithSingleRow(doc, table);
        for (int i = 0; i < cells.GetLength(0); i++)
        {
            if (i > 0) row = CreateTableBodyRow(doc, table);
            for (int j = 0; j < cells.GetLength(1); j++)
            {
                HtmlElement cell = (i == 0) ? CreateTextTH(doc, row) : CreateTextTD(doc, row);
                cell.InnerText = WebUtility.HtmlDecode(cells[i, j] ?? "");
            }
        }
    }
}
