using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication2
{
  [System.Web.Script.Services.ScriptService]
  public partial class FileUpload : System.Web.UI.Page
  {
    /// <summary>
    /// Builds the country list in-process by calling the service class directly, not through a web
    /// request. It runs on every load, including postbacks, so the country list is rebound each
    /// time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      var q = new WebService();
      var list= q.GetData();

      ddlCountry.DataSource = list;
      ddlCountry.DataBind();
    }
  }
}
