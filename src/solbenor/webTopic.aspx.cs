/*
 * Pages through the webtopic table. Page_Load, which runs on every request including postbacks,
 * sizes the pager from a full count and binds the current slice. Changing page repeats only the
 * slice load. The keyword box redirects to webTopic_search.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
public partial class webTopic : System.Web.UI.Page
{
    private DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        webtopic();
        // The total comes from loading every row and reading Rows.Count, so the pager knows how
        // many pages exist before BindData runs.
        AspNetPager1.RecordCount = db.reDt("select * from webtopic").Rows.Count;
        BindData();
    }
    public void webtopic()
    {
        string sql = "select * from webtopic order by id desc";
        DataTable dt = db.reDt(sql);
        WT.DataSource = dt;
        WT.DataBind();
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
    public void BindData()
    {
        OleDbConnection myconn = db.GetCon();
        string strsql = "select * from webtopic";
        OleDbDataAdapter adapter = new OleDbDataAdapter(strsql, myconn);
        DataSet dataset = new DataSet();
        adapter.Fill(dataset, AspNetPager1.PageSize * (AspNetPager1.CurrentPageIndex - 1), AspNetPager1.PageSize, "temptbl");
        DataTable dt = dataset.Tables["temptbl"];
        WT.DataSource = dt;
        WT.DataBind();
    }
    protected void bt_Click(object sender, EventArgs e)
    {
        string strKeyword = keyword.Text.Trim();
        // The keyword is trimmed and URL-encoded before being appended as the keyword query value.
        Response.Redirect("webTopic_search.aspx?keyword=" + HttpUtility.UrlEncode(strKeyword));
    }
}
