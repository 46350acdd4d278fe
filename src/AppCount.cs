/// <summary>
/// The language state shared by the language menu and LanguageLoader. Whatever picks a language
/// sets LanguageSelected first, then LanguageChanged = true.
/// </summary>
public class AppCount {

	public static int LanguageSelected;
	public static bool LanguageChanged;
}
