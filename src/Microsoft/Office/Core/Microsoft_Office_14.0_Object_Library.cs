namespace Microsoft.Office.Core {
    
    
    /// <summary>
    ///Represents the size of a Ribbon Control
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.RibbonControlSize")]
    public enum RibbonControlSize {
        
        /// <summary>
        ///Size is set to Regular
        ///</summary>
        RibbonControlSizeRegular = 0,
        
        /// <summary>
        ///Size is set to Large
        ///</summary>
        RibbonControlSizeLarge = 1,
    }
}
