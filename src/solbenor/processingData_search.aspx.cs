/*
 * Binds WT to rows of clear whose title contains keyword, highest id first.
 */
using System;
public partial class processingData_search : System.Web.UI.Page
{
    private DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without keyword, like '%%' lists every non-null title.
        string k = (Request.QueryString["keyword"] ?? "").Replace("'", "''");
        WT.DataSource = db.reDt("select * from clear where title like '%" + k + "%' order by id desc");
        WT.DataBind();
    }
}
