namespace Presentation
{
	/// <summary>
	/// The program's context data type.
	/// </summary>
	public class ExtractorContext
	{
	}
}
