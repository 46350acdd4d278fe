/*
 * Builds fixed text tables for three languages and copies the selected language's strings into
 * PlayerPrefs under computed keys for other code to read back. Start allocates the static arrays,
 * fills the label and dialogue tables, stores a per-scene dialogue count, resolves the saved
 * language choice and raises AppCount.LanguageChanged. Update waits for that flag, then writes the
 * label texts under "LANG" keys and the dialogue texts under keys built from scene and position,
 * saves the choice and clears the flag. Update indexes arrays that Start allocates, and Unity runs
 * Start before the component's first Update, so that order holds.
 */
using UnityEngine;

/// <summary>
/// All tables are static, so every instance shares them, and each instance's Start reallocates and
/// refills them.
/// </summary>
public class LanguageLoader : MonoBehaviour {

	/// <summary>
	/// Holds, for each label position, the number used in the PlayerPrefs key "LANG" + number. It
	/// has 58 entries and drives the label loops in Update, which read the text tables at the same
	/// position.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;

	/// <summary>
	/// English label texts indexed by label position, parallel to UN_KEY_COMMONLANG. Position i is
	/// stored under the key number held at UN_KEY_COMMONLANG[i], not under i itself.
	/// </summary>
	public static string[] USA = null;
	/// <summary>
	/// Label texts read when language 2 is selected, with the same positions as USA.
	/// </summary>
	public static string[] Spanish = null;
	/// <summary>
	/// Label texts read when language 3 is selected, with the same positions as USA.
	/// </summary>
	public static string[] Portuguese = null;
	/// <summary>
	/// Scene number of each dialogue entry. It is the first part of the English dialogue and
	/// character keys, and it matches the N in the GetTotalDialogN counts.
	/// </summary>
	public static int[] SceenKey  = null;
	/// <summary>
	/// Position of each dialogue entry within its scene. It restarts at 0 for every new SceenKey
	/// value and ends each key built in the dialogue loops.
	/// </summary>
	public static int[] UN_KEY  = null;
	/// <summary>
	/// Read only by the language 2 and 3 cases, which store each value as a string under
	/// "Dialogterm" + position.
	/// </summary>
	public static int[] CH_TEM  = null;
	/// <summary>
	/// One int per dialogue entry, stored under scene + "CharGet" + position. The values set here
	/// are 1, 2 or 3.
	/// </summary>
	public static int[] Character  = null;
	/// <summary>
	/// English dialogue lines, one per entry, paired by index with SceenKey, UN_KEY and Character.
	/// </summary>
	public static string[] USA_Dialogs = null;
	/// <summary>
	/// Read by the language 2 case under "Dialog" + position.
	/// </summary>
	public static string[] Spanish_Dialogs = null;
	/// <summary>
	/// Read by the language 3 case under "Dialog" + position.
	/// </summary>
	public static string[] Portuguese_Dialogs = null;
	/// <summary>
	/// Set to true for each label position 0 to 57 whenever one of the three languages is applied.
	/// Nothing in this class sets it back to false.
	/// </summary>
	public static bool[] UpdateLanguageComplete = null;

	
	/// <summary>
	/// Set in the Inspector. Every table but the label keys is allocated with this length, and the
	/// dialogue tables are written up to index 71, so it must be at least 72. The dialogue loops in
	/// Update run over the full length; the label loops run over the 58 labels only.
	/// </summary>
	public int IndexSize;
	// Use this for initialization
	void Start () {

		// Allocation has to come before any of the index writes below. The tables share one length
		// so the Update loops can index them in parallel; the label keys hold the 58 labels only.
		UpdateLanguageComplete = new bool[IndexSize];

		USA = new string[IndexSize];
		Spanish = new string[IndexSize];
		Portuguese = new string[IndexSize];

		UN_KEY = new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];

		USA_Dialogs = new string[IndexSize];
		Spanish_Dialogs = new string[IndexSize];
		Portuguese_Dialogs = new string[IndexSize];

		// The label keys stay fixed at 58 whatever IndexSize is. The three label text tables are
		// read at positions 0 to 57, so IndexSize must also cover those.
		UN_KEY_COMMONLANG = new int[58];

		// Most labels use their own position as key number, but positions 1, 8, 10, 16, 17, 46 and
		// 47 use 99. In Update all seven write "LANG99" in turn, so the text at position 47 is
		// what remains under that key ("Total Score" in English). The keys LANG1, LANG8, LANG10,
		// LANG16, LANG17, LANG46 and LANG47 are not written by this class.
		UN_KEY_COMMONLANG [0] = 0; // play 
        UN_KEY_COMMONLANG [1] = 99; // Quit 
        UN_KEY_COMMONLANG [2] = 2; // Feedback 
        UN_KEY_COMMONLANG [3] = 3; // Options 
        UN_KEY_COMMONLANG [4] = 4; // Next Episode 
        UN_KEY_COMMONLANG [5] = 5; // Language 
        UN_KEY_COMMONLANG [6] = 6; // Cancel 
        UN_KEY_COMMONLANG [7] = 7; // Save 
        UN_KEY_COMMONLANG [8] = 99; // Reset 
        UN_KEY_COMMONLANG [9] = 9; // Sound 
        UN_KEY_COMMONLANG [10] = 99; // Display 
        UN_KEY_COMMONLANG [11] = 11; // Touch Sensitivity 
        UN_KEY_COMMONLANG [12] = 12; // Music Volume 
        UN_KEY_COMMONLANG [13] = 13; // SFX Volume 
        UN_KEY_COMMONLANG [14] = 14; // Voice Volume 
        UN_KEY_COMMONLANG [15] = 15; // Run in Background 
        UN_KEY_COMMONLANG [16] = 99; // Adjust Zoom Sensitivity 
        UN_KEY_COMMONLANG [17] = 99; // Analog Controller 
        UN_KEY_COMMONLANG [18] = 18; // Light 
        UN_KEY_COMMONLANG [19] = 19; // Brightness 
        UN_KEY_COMMONLANG [20] = 20; // Contrast 
		UN_KEY_COMMONLANG [21] = 21; // Select Language
		
		UN_KEY_COMMONLANG [22] = 22; // Go Back
		UN_KEY_COMMONLANG [23] = 23; // Next Episode
		UN_KEY_COMMONLANG [24] = 24; // Skip
		UN_KEY_COMMONLANG [25] = 25; // Casual
		UN_KEY_COMMONLANG [26] = 26; // Medium
		UN_KEY_COMMONLANG [27] = 27; // Challenging
		UN_KEY_COMMONLANG [28] = 28; // Best Time
        UN_KEY_COMMONLANG[29] = 29; // Best Score
        UN_KEY_COMMONLANG[30] = 30; // Clue Collected
        UN_KEY_COMMONLANG[31] = 31; // Yes
        UN_KEY_COMMONLANG[32] = 32; // No
        UN_KEY_COMMONLANG[33] = 33; // Min
        UN_KEY_COMMONLANG[34] = 34; // Sec
        UN_KEY_COMMONLANG[35] = 35; // Score
        UN_KEY_COMMONLANG[36] = 36; // Time
        UN_KEY_COMMONLANG[37] = 37; // Hint
        UN_KEY_COMMONLANG[38] = 38; // Items Left
        UN_KEY_COMMONLANG[39] = 39; // Clue
        UN_KEY_COMMONLANG[40] = 40; // Pause
        UN_KEY_COMMONLANG[41] = 41; // Retry
        UN_KEY_COMMONLANG[42] = 42; // Main Menu
        UN_KEY_COMMONLANG[43] = 43; // Resume
        UN_KEY_COMMONLANG[44] = 44; // Next Level
        UN_KEY_COMMONLANG[45] = 45; // Diary Pages Collected
        UN_KEY_COMMONLANG[46] = 99; // Total Time
        UN_KEY_COMMONLANG[47] = 99; // Total Score
        UN_KEY_COMMONLANG[48] = 48; // Best Time
        UN_KEY_COMMONLANG[49] = 49; // Best Score
        UN_KEY_COMMONLANG[50] = 50; // Next
        UN_KEY_COMMONLANG[51] = 51; // Awesome COllect all
        UN_KEY_COMMONLANG[52] = 52; // Coming soon
        UN_KEY_COMMONLANG[53] = 53; // Are you sure you want to exit
        UN_KEY_COMMONLANG[54] = 54; // Play
        UN_KEY_COMMONLANG[55] = 55; // Congratulations
        UN_KEY_COMMONLANG[56] = 56; // Times up!
        UN_KEY_COMMONLANG[57] = 57; // Previous Episode

        #region Language builder manually
        ///////////////////////////// USA 

        USA[0] = "Play";  //0
		// English labels. Each text lands under the key number at the same position in
		// UN_KEY_COMMONLANG. For example, "Quit" at position 1 is written to LANG99.
		USA[1] = "Quit";  //1
		USA[2] = "Feedback";  //2
		USA[3] = "Options";  //3
		USA[4] = "Next Episode";  //4
		USA[5] = "Language";  //5
		USA[6] = "Cancel";  //6
		USA[7] = "Save";  //7
		USA[8] = "Reset";  //8
		USA[9] = "Sound";  //9
		USA[10] = "Display";  //10
		USA[11] = "Touch Sensitivity";  //11
		USA[12] = "Music Volume";  //12
		USA[13] = "SFX Volume";  //13
		USA[14] = "Voice Volume";  //14
		USA[15] = "Run in Background";  //15
		USA[16] = "Adjust Zoom Sensitivity";  //16
		USA[17] = "Analog Controller";  //17
		USA[18] = "Light";  //18
		USA[19] = "Brightness";  //19
		USA[20] = "Contrast";  //20
		USA[21] = "Select Language";  //21
		
		USA[22] = "Go Back";  //22
		USA[23] = "Next Episode";  //23
		USA[24] = "Skip";  //24
		USA[25] = "Casual";  //25
		USA[26] = "Medium";  //26
		USA[27] = "Challenging";  //27 
		USA[28] = "Best Time"; //28
        USA[29] = "Best Score"; //29
        USA[30] = "Clue Collected"; //30
        USA[31] = "Yes"; //31
        USA[32] = "No"; //32
        USA[33] = "Min"; //33
        USA[34] = "Sec"; //34
        USA[35] = "Score"; //35
        USA[36] = "Time"; //36
        USA[37] = "Hint"; //37
        USA[38] = "Items Left"; //38
        USA[39] = "Clue"; //39
        USA[40] = "Pause"; //40
        USA[41] = "Retry"; //41
        USA[42] = "Main Menu"; //42
        USA[43] = "Resume"; //43
        USA[44] = "Next Level"; //44
        USA[45] = "Diary Pages Collected\t"; // 45
        USA[46] = "Total Time"; //46
        USA[47] = "Total Score"; //47
        USA[48] = "Best Time"; //48
        USA[49] = "Best Score"; //49
        USA[50] = "Next"; //50
        USA[51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode"; //51
        USA[52] = "Mystery Asylum – Chapter 5: Mystery Town coming soon\t";//52
        USA[53] = "Are You Sure You Want To Exit"; //53
        USA[54] = "Play"; //54
        USA[55] = "Congratulations"; //55
        USA[56] = "Times Up"; //56
        USA[57] = "Previous Episode"; //57


        /////////////////////////////SPANISH

        Spanish[0] = "Jugar";  //0
		// Spanish labels at the same positions as the English ones. They are copied when
		// AppCount.LanguageSelected is 2.
		Spanish[1] = "Salir";  //1
		Spanish[2] = "Feedback";  //2
		Spanish[3] = "Opciones";  //3
		Spanish[4] = "Próximo Episodio";  //4
		Spanish[5] = "Idioma";  //5
		Spanish[6] = "Cancelar";  //6
		Spanish[7] = "Guardar";  //7
		Spanish[8] = "Reiniciar";  //8
		Spanish[9] = "Sonido";  //9
		Spanish[10] = "Video";  //10
		Spanish[11] = "Sensibilidad";  //11
		Spanish[12] = "Volumen Música";  //12
		Spanish[13] = "Volumen SFX";  //13
		Spanish[14] = "Volumen Voces";  //14
		Spanish[15] = "Correr en el Fondo";  //15
		Spanish[16] = "Ajustar Sensiblidad del Zoom";  //16
		Spanish[17] = "Control Análogo";  //17
		Spanish[18] = "Luz";  //18
		Spanish[19] = "Brillo";  //19
		Spanish[20] = "Contraste";  //20
		Spanish[21] = "Seleccionar Idioma";  //21
		
		Spanish[22] = "Volver";  //22
		Spanish[23] = "Próximo Episodio";  //23
		Spanish[24] = "Saltar";  //24
		Spanish[25] = "Casual";  //25
		Spanish[26] = "Medio";  //26
		Spanish[27] = "Desafiante";  //27
		Spanish[28] = "Mejor Tiempo"; //28
        Spanish[29] = "Mejor Puntaje"; //29
        Spanish[30] = "páginas Recogido"; //30
        Spanish[31] = "Si"; //31
        Spanish[32] = "No"; //32
        Spanish[33] = "Min"; //33
        Spanish[34] = "Sec"; //34
        Spanish[35] = "Puntaje"; //35
        Spanish[36] = "Tiempo"; //36
        Spanish[37] = "Indicio"; //37
        Spanish[38] = "Objetos Restantes"; //38
        Spanish[39] = "páginas"; //39
        Spanish[40] = "Pausa"; //40
        Spanish[41] = "Volver a Intentar"; //41
        Spanish[42] = "Menu Principal"; //42
        Spanish[43] = "Reanudar"; //43
        Spanish[44] = "P'roximo Nivel"; //44
        Spanish[45] = "páginas Recogido"; // 45
        Spanish[46] = "Tiempo Total"; //46
        Spanish[47] = "Puntaje Total"; //47
        Spanish[48] = "Mejor Tiempo"; //48
        Spanish[49] = "Mejor Puntaje"; //49
        Spanish[50] = "P'roximo";  //50
		Spanish[51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio"; //51
        Spanish[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas"; //52
        Spanish[53] = "Salida"; //53
        Spanish[54] = "Jugar"; //54
        Spanish[55] = "Enhorabuena"; //55
        Spanish[56] = "Se acabó el tiempo"; //56
        Spanish[57] = "Anterior Episodio"; //57

        /////////////////////////////Portuguese
        Portuguese[0] = "Jogar";  //0
		// Portuguese labels at the same positions. They are copied when AppCount.LanguageSelected
		// is 3.
		Portuguese[1] = "Abandonar";  //1
		Portuguese[2] = "Comentarios";  //2
		Portuguese[3] = "Opções";  //3
		Portuguese[4] = "Próximo Episódio";  //4
		Portuguese[5] = "Línguas";  //5
		Portuguese[6] = "Cancelar";  //6
		Portuguese[7] = "Guardar";  //7
		Portuguese[8] = "Reinicializar";  //8
		Portuguese[9] = "Som";  //9
		Portuguese[10] = "Video";  //10
		Portuguese[11] = "Sensibilidade";  //11
		Portuguese[12] = "Volumen Música";  //12
		Portuguese[13] = "Volumen SFX";  //13
		Portuguese[14] = "Volumen Voces";  //14
		Portuguese[15] = "Executar em Segundo Plano";  //15
		Portuguese[16] = "Ajustar Sensiblidad del Zoom";  //16
		Portuguese[17] = "Control Análogo";  //17
		Portuguese[18] = "Exposição";  //18
		Portuguese[19] = "Brilho";  //19
		Portuguese[20] = "Contraste";  //20
		Portuguese[21] = "Escolha o Idioma";  //21
		
		Portuguese[22] = "Voltar";  //22
		Portuguese[23] = "Próximo Episódio";  //23
		Portuguese[24] = "Saltar";  //24
		Portuguese[25] = "Casual";  //25
		Portuguese[26] = "Medio";  //26
		Portuguese[27] = "Desafiante";  //27
		Portuguese[28] = "Melhor Tempo"; //28
        Portuguese[29] = "Melhor Pontuação"; //29
        Portuguese[30] = "páginas Colectado"; //30
        Portuguese[31] = "Sim"; //31
        Portuguese[32] = "Ñao"; //32
        Portuguese[33] = "Min"; //33
        Portuguese[34] = "Sec"; //34
        Portuguese[35] = "Pontuação"; //35
        Portuguese[36] = "Tempo"; //36
        Portuguese[37] = "Sugestão"; //37
        Portuguese[38] = "Restantes"; //38
        Portuguese[39] = "páginas"; //39
        Portuguese[40] = "Pausa"; //40
        Portuguese[41] = "Tentar Novamente"; //41
        Portuguese[42] = "Menu Principal"; //42
        Portuguese[43] = "Reanudar"; //43
        Portuguese[44] = "Próximo Nível"; //44
        Portuguese[45] = "páginas Recolectado"; //45
        Portuguese[46] = "Tempo Total"; //46
        Portuguese[47] = "Pontuação Total"; //47
        Portuguese[48] = "Melhor Tiempo"; //48
        Portuguese[49] = "Melhor Pontuação"; //49
        Portuguese[50] = "Próximo";  //50
		Portuguese[51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";//51
        Portuguese[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";//52
        Portuguese[53] = "Saída"; //53
        Portuguese[54] = "Jogar"; //54
        Portuguese[55] = "Parabéns"; //55
        Portuguese[56] = "Tiempo Esgotado"; //56
        Portuguese[57] = "Anterior Episódio"; //57
        #endregion

        #region building language process

        // Each run counts from 0 within one scene, with the scene taken from SceenKey at the same
        // index. For example, indices 7 to 15 all belong to scene 2 and run 0 to 8 without a gap,
        // even though they are split across two tagged groups. The trailing tags only label groups
        // and do not enter any key.
        UN_KEY[0] = 0; UN_KEY[1] = 1; UN_KEY[2] = 2; UN_KEY[3] = 3; UN_KEY[4] = 4; // C11
		UN_KEY[5] = 0; UN_KEY[6] = 1;// C12
		UN_KEY[7] = 0; UN_KEY[8] = 1;  // C13
		UN_KEY[9] = 2; UN_KEY[10] = 3; UN_KEY[11] = 4; UN_KEY[12] = 5; UN_KEY[13] = 6; UN_KEY[14] = 7; UN_KEY[15] = 8; // C14
		UN_KEY[16] = 0; UN_KEY[17] = 1; // C15
		// Indices 18 and 19 continue scene 12 from the previous pair, so they take 2 and 3 rather
		// than restarting at 0.
		UN_KEY[18] = 2; UN_KEY[19] = 3;  // C15Lit
		UN_KEY[20] = 0; UN_KEY[21] = 1; UN_KEY[22] = 2; UN_KEY[23] = 3; UN_KEY[24] = 4; UN_KEY[25] = 5; UN_KEY[26] = 6; UN_KEY[27] = 7; // C16
		UN_KEY[28] = 0; UN_KEY[29] = 1;  // C21
		UN_KEY[30] = 0; UN_KEY[31] = 1; UN_KEY[32] = 2; UN_KEY[33] = 3; // C22
		UN_KEY[34] = 0; UN_KEY[35] = 1;  // C23
		UN_KEY[36] = 0; UN_KEY[37] = 1; UN_KEY[38] = 2; UN_KEY[39] = 3; UN_KEY[40] = 4; UN_KEY[41] = 5; UN_KEY[42] = 6; UN_KEY[43] = 7; UN_KEY[44] = 8; // C24
		UN_KEY[45]= 0; UN_KEY[46] =1; // c25
		//terminator
		UN_KEY[47] = 0; UN_KEY[48] = 1;  // C31
		// Indices 49 to 51 continue scene 6 after indices 47 and 48, hence 2 to 4.
		UN_KEY[49] = 2; UN_KEY[50] = 3; UN_KEY[51] = 4; // C42
		UN_KEY[52] = 0; UN_KEY[53] = 1;  // C43-44
		// Index 54 is the only entry of scene 7, and indices 55 and 56 start scene 17. That is why
		// two zeros sit side by side.
		UN_KEY[54] = 0; UN_KEY[55] = 0; UN_KEY[56] = 1; // C51-52Lit
		UN_KEY[57] = 0; UN_KEY[58] = 1; UN_KEY[59] = 2; UN_KEY[60] = 3; UN_KEY[61] = 4; // C53
		UN_KEY[62] = 0; UN_KEY[63] = 1; UN_KEY[64] = 2; UN_KEY[65] = 3; UN_KEY[66] = 4; UN_KEY[67] = 5; UN_KEY[68] = 6; UN_KEY[69] = 7; UN_KEY[70] = 8; UN_KEY[71] = 9; // C54


        ////////////////////////////////////////////////character

        Character[0] = 1; Character[1] = 2; Character[2] = 1; Character[3] = 2; Character[4] = 1;
		// Same indexing as UN_KEY. For example, index 8 is scene 2, position 1, so Update stores 3
		// under "2CharGet1".
		Character[5] = 1;Character[6] =1;
		Character[7] = 1;Character[8] =3;
		Character[9] = 1;Character[10] =3;Character[11] =1;Character[12] =3;Character[13] =1;
		Character[14] = 3;Character[15] =1;
		Character[16] = 1;Character[17] = 1;
		Character[18] = 1; Character[19] = 1; Character[20] = 1; Character[21] = 2; Character[22] = 1;
		Character[23] = 2; Character[24] = 2; Character[25] = 1;
		//terminator
		Character[26] = 1; Character[27] =2;
		Character[28] = 1;Character[29] = 1;Character[30] = 1;Character[31] = 3;Character[32] = 1;
		Character[33] = 3;Character[34] = 1;
		Character[35] = 1;Character[36] = 1; Character[37] = 2;	Character[38] = 1; Character[39] = 2; Character[40] = 1;
		Character[41] = 2; Character[42] = 1; Character[43] = 2;
		Character[44] = 1;Character[45] = 1;
		Character[46] = 1;Character[47] = 1;Character[48] = 3;Character[49] = 1;Character[50] = 3;
		Character[51] = 1;Character[52] = 1;Character[53] = 1;Character[54] = 1;Character[55] = 1;Character[56] =1;
		Character[57] = 1;Character[58] = 2;Character[59] =1;Character[60] = 2;Character[61] =1;
		Character[62] = 1;Character[63] = 2;Character[64] =1;Character[65] = 1;Character[66] = 2;
		Character[67] = 1;Character[68] = 1;Character[69] =1;Character[70] =1;Character[71] =1;


        //////////////////////SceenKey


        SceenKey[0] = 1; SceenKey[1] = 1; SceenKey[2] = 1; SceenKey[3] = 1; SceenKey[4] = 1; // C11
		// Scene number per entry. For example, index 5 has scene 11 and position 0, so its English
		// line is stored under "11DialogGet0". Each scene's entries form one run of consecutive
		// indices, and the length of each run must equal the matching GetTotalDialog count set
		// later in Start.
		SceenKey[5] = 11; SceenKey[6] = 11;// C12
		SceenKey[7] = 2; SceenKey[8] = 2;  // C13
		SceenKey[9] = 2; SceenKey[10] = 2; SceenKey[11] = 2; SceenKey[12] = 2; SceenKey[13] = 2; SceenKey[14] = 2; SceenKey[15] = 2; // C14
		SceenKey[16] = 12; SceenKey[17] = 12; // C15
		SceenKey[18] = 12; SceenKey[19] = 12;  // C15Lit
		SceenKey[20] = 3; SceenKey[21] = 3; SceenKey[22] = 3; SceenKey[23] = 3; SceenKey[24] = 3; SceenKey[25] = 3; SceenKey[26] = 3; SceenKey[27] = 3; // C16
		SceenKey[28] = 13; SceenKey[29] = 13;  // C21
		SceenKey[30] = 4; SceenKey[31] = 4; SceenKey[32] = 4; SceenKey[33] = 4; // C22
		SceenKey[34] = 14; SceenKey[35] = 14;  // C23
		SceenKey[36] = 5; SceenKey[37] = 5; SceenKey[38] = 5; SceenKey[39] = 5; SceenKey[40] = 5; SceenKey[41] = 5; SceenKey[42] = 5; SceenKey[43] = 5; SceenKey[44] = 5; // C24
		SceenKey[45]= 15; SceenKey[46] =15; // c25
		//terminator
		SceenKey[47] = 6; SceenKey[48] = 6;  // C31
		SceenKey[49] = 6; SceenKey[50] = 6; SceenKey[51] = 6; // C42
		SceenKey[52] = 16; SceenKey[53] = 16;  // C43-44
		// Scene 7 has a single entry, matching GetTotalDialog7 = 1.
		SceenKey[54] = 7;   SceenKey[55] = 17; SceenKey[56] = 17; // C51-52Lit
		SceenKey[57] = 8; SceenKey[58] = 8; SceenKey[59] = 8; SceenKey[60] = 8; SceenKey[61] = 8; // C53
		// Scene 18 takes the last ten entries, 62 to 71. This is the highest index written here,
		// which is why IndexSize must be at least 72.
		SceenKey[62] = 18; SceenKey[63] = 18; SceenKey[64] = 18; SceenKey[65] = 18; SceenKey[66] = 18; SceenKey[67] = 18; SceenKey[68] = 18; SceenKey[69] = 18; SceenKey[70] = 18; SceenKey[71] = 18; // C54


        ///////////////////////Storyline

        USA_Dialogs [0] = "Hello, Mr. Ross, I am Lieutenant Ray Bennet. I will be handling your mother's kidnapping case.\t  " ; //C11
		USA_Dialogs [1] = "Lieutenant Ray Bennet, you say? This still feels like a bad joke to me. I saw my mother just this morning at breakfast before I left for my studio.      " ; //C11
		USA_Dialogs [2] = "Awful business I must say! Please brief me, what do the kidnappers want from you? \t  " ; //C12
		USA_Dialogs [3] = "The ransom call they made told me to deliver $50,000 in cash to an old junkyard in the next town. I am to go alone and make the drop at night. \t  " ; //C12
		USA_Dialogs [4] = "Let us see about that. In the meantime I will start looking around for possible clues.  \t  " ; //C12
		USA_Dialogs [5] = "$50,000? Wonder why the kidnappers asked for such measly amount.      " ; //C13
		USA_Dialogs [6] = "Why would there be a dagger case stuffed in the kitchen cabinet?I should talk to the housekeeper.She was in Mrs. Ross's study. \t   " ; //C14
		USA_Dialogs [7] = "Hello Miss Beth!        " ; //C14
		USA_Dialogs [8] = "Come in, Lieutenant! Poor Mrs. Ross, she already had such a troubled life and now this!    " ; //C14
		USA_Dialogs [9] = "Why troubled? To my knowledge she was a well off socialite with a successful son!\t " ; //C15
		USA_Dialogs [10] = "Successful? No, Sir! Mr. Ross's business was on the rocks and he was always borrowing money from her. They often fought over this issue.\t  " ; //C15
		USA_Dialogs [11] = "I see. Now tell me, when was the last time you saw Mrs. Ross?   \t" ; //C16
		USA_Dialogs [12] = "Just after lunch this afternoon when she retired to her room to sign some papers.   \t" ; //C16
		USA_Dialogs [13] = "It is quite odd that she disappeared without you finding out about it. Did you hear anything out of the ordinary today?   \t" ; //C16
		USA_Dialogs [14] = "No, I heard nothing! Mrs. Ross gives me the afternoon off. I was at my cottage.   \t" ; //C16
		USA_Dialogs [15] = "Hmmmn!!!    \t" ; //C16
		USA_Dialogs [16] = "Mrs. Ross had an appointment with her lawyer two days before she got kidnapped. I wonder if it was something important.   \t  " ; //C16
		USA_Dialogs [17] = "I will look into it later. For now have to make arrangements for the ransom money to be delivered.    \t" ; //C16
		USA_Dialogs [18] = "Since none of Mrs. Ross's accounts can be accessed at the moment, her son is going to draw money from his personal account.   \t" ; //C21
		USA_Dialogs [19] = "He insists on making the drop himself. Nonetheless I will have my officers follow him at a safe distance.   \t" ; //C21
		USA_Dialogs [20] = "I am very sorry for the tragic lossof your mother Mr. Ross.      " ; //C22
		USA_Dialogs [21] = "I told you not to have me followed. But you didn't listen.   \t" ; //C22
		USA_Dialogs [22] = "Mr. Ross we were just doing our job. Please tell me exactly what happened.    \t" ; //C22
		USA_Dialogs [23] = "I made the drop as they asked and went to sit in my car. Few minutes later I got a call from a blocked number saying I can take mother home.   \t" ; //C23
		USA_Dialogs [24] = "When I came back to the spot, she was lying dead.   \t" ; //C23
		USA_Dialogs [25] = "Hmmmn!! From the look of it, it appears that she has been dead for quite some time. Also there is no blood here, means she was killed somewhere else.   \t" ; //C24
		USA_Dialogs [26] = "Also, she was stabbed several times.    \t" ; //C24
		USA_Dialogs [27] = "Hmmmn!! I want whoever did this brought to justice detective. I will go make funeral arrangements now.   \t" ; //C24
		USA_Dialogs [28] = "The piece of cloth also have a few specks of blood on it. Looks like the kidnapper left a piece of evidence behind.      " ; //C25
		USA_Dialogs [29] = "The piece of cloth looks awfully familiar though. I'll call it a day today.\t  " ; //C25
		//teminator
		USA_Dialogs [30] = "Hello Ms. Moore. I am sorry for your loss.     " ; //C31
		USA_Dialogs [31] = "She was a nice lady. It is so sad what happened to her.    " ; //C31
		USA_Dialogs [32] = "Indeed. We have reasons to believe that kidnapping was just a distraction. Someone wanted Ms. Ross out of the picture completely.      " ; //C31
		USA_Dialogs [33] = "That is terrible business. If you will excuse me, I need to pay my respect to Ms. Ross.  \t  " ; //C31
		USA_Dialogs [34] = "The black and white checkered piece of cloth found at the crime scene matches perfectly with Miss Beth Moore's housekeeping uniform!!!\t   " ; //C42
		USA_Dialogs [35] = "I will talk to Mr. Ross, after the funeral processions.   \t" ; //C42
		USA_Dialogs [36] = "Mr. Ross, I hope I am not disturbing you.     " ; //C43
		USA_Dialogs [37] = "Not at all detective. How can I help you?   \t" ; //C43
		USA_Dialogs [38] = "We have reasons to believe that your housekeeper, Ms. Moore might be involved in all of this?   \t" ; //C43
		USA_Dialogs [39] = "Are you serious detective?   \t" ; //C44
		USA_Dialogs [40] = "Yes. Would you know why she would want to harm your mother?   \t" ; //C44
		USA_Dialogs [41] = "My mother was very nice to her detective. However, since she found out that Ms. Moore's boyfriend was a convicted killer, she wanted to fire her.   \t" ; //C44
		USA_Dialogs [42] = "Convicted killer you say?   \t" ; //C44
		USA_Dialogs [43] = "Yes!! And I am amazed why I never made the connection.   \t" ; //C44
		USA_Dialogs [44] = "Hmmmn!! I will take my leave now. Thank you   \t" ; //C44
		USA_Dialogs [45] = "In the email, the victim wrote that she made some changes to her will that she wanted to discuss with Mr. Ross.   \t" ; //C51
		USA_Dialogs [46] = "I should head over to the housekeeper's cottage. Might find something there.   \t" ; //C52
		USA_Dialogs [47] = "Ms. Moore, I have a search warrant for your house.   \t" ; //C53
		USA_Dialogs [48] = "What for detective? I do not understand.   \t" ; //C53
		USA_Dialogs [49] = "We have reasons to believe that you were involved in the murder of your employer Mrs. Ross.   \t" ; //C53
		USA_Dialogs [50] = "I am being framed detective. If anyone is to gain from her death, it is her son. She was going to cut him off from her will.   \t" ; //C53
		USA_Dialogs [51] = "Please step aside Ms. Moore.   \t" ; //C53
		USA_Dialogs [52] = "The briefcase with the ransom money was hidden in Ms. Moore's closet. It also contained the dagger which was used to kill Mrs. Ross.   \t" ; //C54
		USA_Dialogs [53] = "Now with Ms. Moore under-arrest I should inform Mr. Ross about it.   \t" ; //C54
		USA_Dialogs [54] = "Mr. Ross is in the middle of a photoshoot. I will wait for him till then.    \t" ; //C54
		USA_Dialogs [55] = "On closer inspection, there is blood everywhere in this room. On the chair, on the wall and on the floor.    \t" ; //C54
		// The trailing tag does not affect storage; this entry's scene comes from SceenKey[56],
		// which is 17.
		USA_Dialogs [56] = "How did so much blood get in the dark room? I should better take a sample and send it to the forensic lab.   \t" ; //C59
		USA_Dialogs [57] = "Hello, Mr. Ross.   \t" ; //C55
		USA_Dialogs [58] = "I heard about the arrest detective. Thank you for arresting that beast of a woman.   \t" ; //C55
		USA_Dialogs [59] = "Thank you Mr. Ross. Also we managed to find the murder scene as well.   \t" ; //C55
		USA_Dialogs [60] = "Wh....what? Well that is good news.   \t" ; //C55
		USA_Dialogs [61] = "Of course. I am just waiting for the forensic report.   \t" ; //C61
		USA_Dialogs [62] = "Mr. Ross you are under arrest for the murder of your mother Mrs. Jane Ross.   \t" ; //C61
		USA_Dialogs [63] = "You are crazy detective. Someone is trying to frame me. Why would I kill my own mother?   \t" ; //C61
		USA_Dialogs [64] = "I thought so too Mr. Ross but did a little digging and found out that your mother was going to cut you off from her will.   \t" ; //C61
		USA_Dialogs [65] = "Also the day your mother was kidnapped, you said you were at the studio. Talked to everyone there. They said you came to the studio later in the afternoon and that too through the backdoor.   \t" ; //C61
		USA_Dialogs [66] = "The old fool was going to give away everything to charity. I wanted to reason with her. She wouldn't listen. I just got so mad.   \t" ; //C61
		USA_Dialogs [67] = "And you killed her then staged it as a kidnapping. You planted evidence in Ms. Moore's house so that she would take the fall.   \t" ; //C61
		USA_Dialogs [68] = "Mr. Ross the amount of effort you put into killing your mother might have benefitted you if you'd have put it to good use.    \t" ; //C61
		USA_Dialogs [69] = "Congratulations, you have solved the mystery behind Miss Jane Rose's murder.  \t" ; //C61
		USA_Dialogs [70] = "There are plenty of other cases out there just waiting to be solved by Ray Bennet.\t  " ; //C61
		USA_Dialogs [71] = "Try out the other episodes from Mystery Case.\t  " ; //C61

        #endregion
        // Each count equals the number of entries whose SceenKey is that scene. For example, scene
        // 2 covers indices 7 to 15, which gives 9, and scene 18 covers 62 to 71, which gives 10.
        // Adding or removing a dialogue line means changing its count here too. These counts are
        // rewritten on every Start, so stored values always follow this code.
        PlayerPrefs.SetInt( "GetTotalDialog1",5);
		PlayerPrefs.SetInt( "GetTotalDialog2",9);
		PlayerPrefs.SetInt( "GetTotalDialog3",8);
		PlayerPrefs.SetInt( "GetTotalDialog4",4);
		PlayerPrefs.SetInt( "GetTotalDialog5",9);
		PlayerPrefs.SetInt( "GetTotalDialog6",5);
		PlayerPrefs.SetInt( "GetTotalDialog7",1);
		PlayerPrefs.SetInt( "GetTotalDialog8",5);
		PlayerPrefs.SetInt( "GetTotalDialog11",2);
		PlayerPrefs.SetInt( "GetTotalDialog12",4);
		PlayerPrefs.SetInt( "GetTotalDialog13",2);
		PlayerPrefs.SetInt( "GetTotalDialog14",2);
		PlayerPrefs.SetInt( "GetTotalDialog15",2);
		PlayerPrefs.SetInt( "GetTotalDialog16",2);
		PlayerPrefs.SetInt( "GetTotalDialog17",2);
		PlayerPrefs.SetInt( "GetTotalDialog18",10);

		// GLC at 0, which includes a key that was never saved, falls back to language 1. A stored
		// language of 0 also falls back to 1. Either way the fallback is saved, so later launches
		// read it back. The first launch also saves GLC as 1, so later launches restore the
		// stored language.
		if(PlayerPrefs.GetInt("GLC")==0)
		{
			AppCount.LanguageSelected =1;	
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			PlayerPrefs.SetInt("GLC",1);
		}
		else if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
        {
			AppCount.LanguageSelected =1;	
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
		}
		else
		{
			// Any stored nonzero value is taken as is. A value other than 1, 2 or 3 matches no
			// case in Update, so no text is written, but the value is still saved back.
			AppCount.LanguageSelected =PlayerPrefs.GetInt("SelectedLanuuage");
		}
		
		// Raising the flag makes the first Update copy the chosen tables into PlayerPrefs. The
		// arrays are ready by then because Start has already filled them.
		AppCount.LanguageChanged =true;

	}
	
	// Update is called once per frame
	void Update () {
		// Each frame costs only this check until the flag is raised. Every time it is raised, all
		// label and dialogue keys for the selected language are written again.
		if (AppCount.LanguageChanged) {
			// Each case first writes the 58 labels and then the dialogue entries. Only the English
			// case uses scene-based keys and stores the Character values.
			switch (AppCount.LanguageSelected) {
			case 1:

				// Runs over the 58 label key numbers only, even though the text tables are
				// IndexSize long.
				for (int i =0; i< UN_KEY_COMMONLANG.Length;i++) 
				{
					// The key comes from the stored key number and the text from the position i.
					// When several positions share a key number, the last one written wins.
					PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString(),USA[i]);
					UpdateLanguageComplete[i]=true;
				}

				// Runs over IndexSize entries. Any index past 71 keeps the default 0 in SceenKey
				// and UN_KEY, so it would build the keys "0DialogGet0" and "0CharGet0".
				for (int i =0; i< UN_KEY.Length;i++) 
				{
					// Key format is scene, then "DialogGet", then position. For example, index 34
					// has scene 14 and position 0, which gives "14DialogGet0".
					PlayerPrefs.SetString( SceenKey[i].ToString() + "DialogGet"+ UN_KEY[i],USA_Dialogs[i]);
					PlayerPrefs.SetInt( SceenKey[i].ToString() + "CharGet" + UN_KEY[i],Character[i]);

					// Logs both keys for every entry, so 72 entries produce 144 log lines each
					// time English is applied.
					MonoBehaviour.print("Key = " +SceenKey[i].ToString() + "DialogGet" + UN_KEY[i]       );
					MonoBehaviour.print("Char = " +SceenKey[i].ToString() + "CharGet" + UN_KEY[i] + " <> Rate = " + Character[i] );
				}
			break;

			case 2:

				for (int i =0; i< UN_KEY_COMMONLANG.Length;i++) 
				{
					PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString(),Spanish[i]);
					UpdateLanguageComplete[i]=true;
				}

				// The key has no scene part, so entries that share a position number overwrite
				// each other and the highest index wins. For example, "Dialog0" ends with the
				// value at index 62, the last index whose UN_KEY is 0.
				for (int i =0; i< UN_KEY.Length;i++) 
				{
					// Stores the CH_TEM value as text and writes no scene-based or "CharGet" keys,
					// unlike the English case.
					PlayerPrefs.SetString("Dialogterm" + UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog" + UN_KEY[i],Spanish_Dialogs[i]);
				}
			break;

			case 3:

				for (int i =0; i< UN_KEY_COMMONLANG.Length;i++) 
				{
					PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString(),Portuguese[i]);
					UpdateLanguageComplete[i]=true;
				}


				// Same key shapes and overwrite order as the Spanish case, using the Portuguese
				// tables.
				for (int i =0; i< UN_KEY.Length;i++) 
				{
					PlayerPrefs.SetString("Dialogterm" + UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog" + UN_KEY[i],Portuguese_Dialogs[i]);
				}

			break;

			}
			// Saved after the switch whatever the case, so an unmatched language number is kept as
			// the stored choice.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			// Cleared only after all writes, so the next frame skips this block. Raising
			// AppCount.LanguageChanged again repeats the copy for whatever
			// AppCount.LanguageSelected then holds.
			AppCount.LanguageChanged =false;
		}
	}
}
