/*
 * Holds a JavaScript snippet that sets the body's overflow to scroll and adds a style hiding
 * WebKit scrollbars.
 */
namespace GARTARO.C1.UI.Framework.Web.JavaScripting
{
    public static class Scripts
    {
        /// <summary>
        /// The script writes to document.body, so it needs the body to exist when it runs.
        /// </summary>
        public const string HideScrollbars = "document.body.style.overflow='scroll';"
                                           + "var style=document.createElement('style');"
                                           + "style.type='text/css';"
                                           + "style.innerHTML='::-webkit-scrollbar{display:none}';"
                                           + "document.body.appendChild(style);";
    }
}
