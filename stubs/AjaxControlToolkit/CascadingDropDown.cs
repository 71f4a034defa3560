// Stand-in for AjaxControlToolkit, which no package registry here serves. It holds only the
// members that WebApplication2 calls: the cascading drop-down list and its name-value pair.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
  /// <summary>
  /// One entry of a cascading list, as a service method returns it.
  /// </summary>
  public class CascadingDropDownNameValue
  {
    public string name;
    public string value;

    // XmlSerializer needs this to send the results over SOAP.
    public CascadingDropDownNameValue() { }

    public CascadingDropDownNameValue(string name, string value)
    {
      this.name = name;
      this.value = value;
    }
  }

  /// <summary>
  /// Fills the list TargetControlID in the browser from ServiceMethod at ServicePath whenever the
  /// list ParentControlID changes, and once when the page loads.
  /// </summary>
  public class CascadingDropDown : Control
  {
    public string TargetControlID { get; set; }
    public string ParentControlID { get; set; }
    public string Category { get; set; }
    public string PromptText { get; set; }
    public string ServicePath { get; set; }
    public string ServiceMethod { get; set; }

    /// <summary>
    /// Splits "category:value;category:value;" into a dictionary. Its keys are case-insensitive.
    /// </summary>
    public static StringDictionary ParseKnownCategoryValuesString(string knownCategoryValues)
    {
      var kv = new StringDictionary();
      foreach (var pair in (knownCategoryValues ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
      {
        var i = pair.IndexOf(':');
        if (i > 0)
          kv[pair.Substring(0, i)] = pair.Substring(i + 1);
      }
      return kv;
    }

    // cdd.all keeps each target list's parent and category, so that knownCategoryValues can walk
    // up from the parent. A parent that no CascadingDropDown fills has no category: "undefined".
    const string Script = @"function cdd(t, p, c, prompt, path, method) {
  cdd.all[t] = { p: p, c: c };
  var list = document.getElementById(t);
  function fill(items) {
    list.options.length = 0;
    list.options.add(new Option(prompt, ''));
    for (var i = 0; i < items.length; i++) list.options.add(new Option(items[i].name, items[i].value));
    list.dispatchEvent(new Event('change'));
  }
  function load() {
    var kv = '';
    for (var id = p, v; id && (v = document.getElementById(id).value); id = (cdd.all[id] || {}).p)
      kv = (cdd.all[id] || {}).c + ':' + v + ';' + kv;
    if (kv) Sys.Net.WebServiceProxy.invoke(path, method, false, { knownCategoryValues: kv, category: c }, fill);
    else fill([]);
  }
  document.getElementById(p).addEventListener('change', load);
  load();
}
cdd.all = {};";

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      var args = new[] { ClientIdOf(TargetControlID), ClientIdOf(ParentControlID), Category, PromptText, ServicePath, ServiceMethod };
      Page.ClientScript.RegisterClientScriptBlock(typeof(CascadingDropDown), "cdd", Script, true);
      Page.ClientScript.RegisterStartupScript(typeof(CascadingDropDown), ClientID,
          "cdd(" + string.Join(", ", args.Select(a => HttpUtility.JavaScriptStringEncode(a, true))) + ");", true);
    }

    string ClientIdOf(string id)
    {
      return NamingContainer.FindControl(id).ClientID;
    }
  }
}
