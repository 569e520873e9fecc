/*
 * Defines plain text/value pairs for select lists. A richer variant adds CSS classes, disabled and
 * selected state, an icon class and free-form extra attributes.
 */
using Core.Util;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Core.Resources;
using Dallanix;

namespace Core
{
    /// <summary>
    /// Inside namespace Core, this type takes precedence over the imported
    /// System.Web.UI.WebControls.ListItem.
    /// </summary>
    public class ListItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }

    public class CustomSelectItem : ListItem
    {      
        public CustomSelectItem() : base () 
        {
            // Starts empty, so callers can add entries without a null check.
            this.AdditionalProperties = new Dictionary<string, string>();
        }

        public string Class { get; set; }
        public string Disabled { get; set; }
        public string SelectedValue { get; set; }
        public string IconClass { get; set; }
        public Dictionary<string, string> AdditionalProperties { get; set; }
    }
}
