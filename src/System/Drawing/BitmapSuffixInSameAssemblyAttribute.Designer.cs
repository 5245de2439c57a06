namespace System.Drawing {
    /// <summary>
    ///    Enables some types in an assembly to specify what assembly contains
    ///    the bitmap logical names they're using.
    ///    </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=false)]
    internal sealed class BitmapSuffixInSameAssemblyAttribute : System.Attribute {
        
        /// <summary>
        ///    Default constructor.
        ///    </summary>
        public BitmapSuffixInSameAssemblyAttribute() {
        }
    }
}
