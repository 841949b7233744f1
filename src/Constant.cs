/// <summary>
/// Gives the language codes that GL.Language and UIMgr's buttons use.
/// </summary>
public class Constant
{
	public enum LanguageType
	{
		ZH = 1,
		EN = 2
	}
}
