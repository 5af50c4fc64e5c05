/*
 * Holds the form regions of one Explorer or Inspector window, passing the given list straight to
 * the base collection.
 */
namespace LanraRen {
    using System.Collections.Generic;
    using Microsoft.Office.Tools.Outlook;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase {
        
        public WindowFormRegionCollection(IList<IFormRegion> list) : 
                base(list) {
        }
    }
}
