/// <summary>
/// Re-exposes AxHost's protected static converters between System.Drawing images and OLE picture
/// objects; the private constructor keeps outside code from creating instances.
/// </summary>
sealed class IPictureDispHost : System.Windows.Forms.AxHost
{
	private IPictureDispHost() : base(string.Empty) { }

	public static object GetIPictureDispFromPicture(System.Drawing.Image image)
	{
		return System.Windows.Forms.AxHost.GetIPictureDispFromPicture(image);
	}

	public static System.Drawing.Image GetPictureFromIPicture(object picture)
	{
		return System.Windows.Forms.AxHost.GetPictureFromIPicture(picture);
	}

}
