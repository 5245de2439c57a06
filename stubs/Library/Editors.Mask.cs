// Stand-in for the mask engine's date-time format elements (the parsed parts of a date-time mask
// such as hours, minutes and seconds) that the touch time editor builds its wheels from. They
// carry no parsing or formatting.
namespace DevExpress.Data.Mask {
	public class DateTimeMaskFormatElementEditable { }
	public class DateTimeMaskFormatElement_h12 : DateTimeMaskFormatElementEditable { }
	public class DateTimeMaskFormatElement_H24 : DateTimeMaskFormatElementEditable { }
	public class DateTimeMaskFormatElement_Min : DateTimeMaskFormatElementEditable { }
	public class DateTimeMaskFormatElement_s : DateTimeMaskFormatElementEditable { }
}
