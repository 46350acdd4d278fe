/*
 * Drives LanguageLoader through reflection as the engine would: each test starts from a cleared
 * PlayerPrefs, launches a loader with IndexSize 72 and runs Start, then sets AppCount's selection
 * and flag before calling Update. The assertions read back the PlayerPrefs keys the loader wrote:
 * per-scene dialogue counts, LANG labels, dialogue and speaker entries, and the saved language
 * number.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The loader keeps its tables and AppCount in static fields, so these tests run one at a time in
// one collection, each from an empty PlayerPrefs.
[Collection("LanguageLoader")]
public class LanguageLoaderTests {

	public LanguageLoaderTests () {
		// PlayerPrefs is static, so without this a test would see keys left by an earlier one;
		// only the in-memory store is cleared, since no test calls Save.
		PlayerPrefs.DeleteAll();
	}

	// Joins the component as the engine does: Inspector value set, then Start by name.
	static LanguageLoader Launch () {
		LanguageLoader loader = new LanguageLoader();
		loader.IndexSize = 72;
		Call(loader, "Start");
		return loader;
	}

	static void Call (LanguageLoader loader, string method) {
		// Start and Update are private, hence NonPublic; a misspelled name makes GetMethod return
		// null and Invoke throw.
		typeof(LanguageLoader).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	static void Pick (LanguageLoader loader, int language) {
		// Selection first, then the flag, the order AppCount asks of whatever picks a language.
		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call(loader, "Update");
	}

	[Fact]
	public void StartStoresDialogueCountPerScene () {
		Launch();
		int[] scenes = LanguageLoader.SceenKey;
		foreach (int scene in scenes.Distinct())
			Assert.Equal(scenes.Count(s => s == scene), PlayerPrefs.GetInt("GetTotalDialog" + scene));
		// Each UN_KEY entry counts earlier entries with the same scene: SceenKey {2,2,5,2} gives
		// UN_KEY {0,1,0,2} and GetTotalDialog2 = 3.
		for (int i = 0; i < scenes.Length; i++)
			Assert.Equal(scenes.Take(i).Count(s => s == scenes[i]), LanguageLoader.UN_KEY[i]);
	}

	[Fact]
	public void EnglishWritesLabelsDialoguesAndSpeakers () {
		Pick(Launch(), 1);
		Assert.Equal("Music Volume", PlayerPrefs.GetString("LANG12"));
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.Equal(LanguageLoader.USA_Dialogs[10], PlayerPrefs.GetString("2DialogGet3"));
		Assert.Equal(3, PlayerPrefs.GetInt("2CharGet3"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void SpanishAndPortugueseWriteTheirLabels () {
		LanguageLoader loader = Launch();
		Pick(loader, 2);
		Assert.Equal("Opciones", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Se acabó el tiempo", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Anterior Episodio", PlayerPrefs.GetString("LANG57"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
		Pick(loader, 3);
		Assert.Equal("Opções", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("Jogar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Anterior Episódio", PlayerPrefs.GetString("LANG57"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageWritesNoLabelButIsSaved () {
		Pick(Launch(), 4);
		Assert.Equal("", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedLanuuage"));
		// Update lowers the flag even when language 4 writes no labels.
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void StartPicksTheLaunchLanguage () {
		PlayerPrefs.SetInt("SelectedLanuuage", 3);
		Launch();
		// With GLC unset, a saved 3 is replaced by 1.
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));

		PlayerPrefs.SetInt("GLC", 1);
		PlayerPrefs.SetInt("SelectedLanuuage", 0);
		Launch();
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));

		// Once GLC is 1, a saved 3 is handed to AppCount with the flag raised, for the next Update
		// to apply.
		PlayerPrefs.SetInt("SelectedLanuuage", 3);
		Launch();
		Assert.Equal(3, AppCount.LanguageSelected);
		Assert.True(AppCount.LanguageChanged);
	}

	[Fact]
	public void NextLaunchRestoresTheAppliedLanguage () {
		Pick(Launch(), 3);
		LanguageLoader next = Launch();
		Assert.Equal(3, AppCount.LanguageSelected);
		Call(next, "Update");
		Assert.Equal("Opções", PlayerPrefs.GetString("LANG3"));
	}

	[Fact]
	public void UpdateWithoutChangeWritesNothing () {
		LanguageLoader loader = Launch();
		AppCount.LanguageSelected = 2;
		// With the flag down, Update writes nothing, so SelectedLanuuage keeps the 1 from Start.
		AppCount.LanguageChanged = false;
		Call(loader, "Update");
		Assert.Equal("", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
	}
}
