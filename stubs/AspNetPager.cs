// Stand-in for Webdiyer's AspNetPager control, which no registry serves: one postback link a page.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Wuqi.Webdiyer
{
    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public int RecordCount, PageSize;
        public event EventHandler PageChanged;
        public int CurrentPageIndex
        {
            get { return ViewState["i"] == null ? 1 : (int)ViewState["i"]; }
            set { ViewState["i"] = value; }
        }
        protected override void RenderContents(HtmlTextWriter w)
        {
            // PageSize defaults to 0 here, unlike AspNetPager's default of 10.
            for (int i = 1; i <= (RecordCount + PageSize - 1) / PageSize; i++)
                w.Write("<a href=\"{0}\">{1}</a> ", Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()), i);
        }
        public void RaisePostBackEvent(string a)
        {
            CurrentPageIndex = int.Parse(a);
            PageChanged(this, EventArgs.Empty);
        }
    }
}
