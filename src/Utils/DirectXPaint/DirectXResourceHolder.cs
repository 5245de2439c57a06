/*
 * Holds a Direct2D path geometry with its filled and stroked realizations. Dispose releases each
 * non-null COM object and then clears its property, so a second Dispose does nothing.
 */
namespace DevExpress.Utils.DirectXPaint
{
    using System;
    using System.Runtime.InteropServices;

    class DirectXResourceHolder : IDisposable
    {
        public ID2D1PathGeometry GeometrySource { get; set; }
        public ID2D1GeometryRealization FilledRealization { get; set; }
        public ID2D1GeometryRealization StrokedRealization { get; set; }

        public void Dispose()
        {
            if (FilledRealization != null)
                Marshal.ReleaseComObject(FilledRealization);
            FilledRealization = null;

            if (StrokedRealization != null)
                Marshal.ReleaseComObject(StrokedRealization);
            StrokedRealization = null;

            if (GeometrySource != null)
                Marshal.ReleaseComObject(GeometrySource);
            GeometrySource = null;
        }
    }
}
