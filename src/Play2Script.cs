/*
 * Runs one round of a tile-tapping piano game on a 4×4 grid of Image buttons named Button1 to
 * Button16, playing a song's notes through AndroidNativeAudio as the player clears rows. Awake
 * loads or reads back the 61 sound IDs and finds the shortest song. Start picks the song from
 * PlayerPrefs and builds MotHai, the tile count of each row. NhanPhim handles taps on Button5 to
 * Button8, ChuyenMau plays the row and shifts the grid, and Update times the round, catches misses
 * and late second taps, and runs the end screens. BienChay, the Kt flags and KetThuc are the state
 * they share, and the time-based score, where lower is better, is kept per mode in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
/// <summary>
/// Buttons form rows of four: 1–4, 5–8, 9–12 and 13–16. Only 5–8 take taps. ChuyenMau copies each
/// sprite from the button four higher, so rows move from 13–16 toward 1–4. After each shift, 5–8
/// holds song index BienChay, 9–12 holds BienChay+1 and 13–16 holds BienChay+2.
/// </summary>
public class Play2Script : MonoBehaviour {
	/// <summary>
	/// Tile states are compared by sprite reference: BlackS is a tile still to tap, WhiteS an empty
	/// cell, BlueS a tapped tile and TranS a cleared row past the song's end. RedS and GreenS
	/// colour the status image for a failed or finished round, and RedS is also the blink colour.
	/// </summary>
	public Sprite BlackS, WhiteS, TranS, BlueS, RedS, GreenS;
	GameObject bti, btj;
	GameObject ImageGO, TextGO, EasyGO, ScoreGO;
	Image imi, imj;
	GameObject gox;
	Image imx;
	/// <summary>
	/// Start fills these from the object's AudioSource components in order: index 0 is the click, 1
	/// the finish, 2 the fail and 3 the new-best sound.
	/// </summary>
	AudioSource ClickS, FinishS, FailS, HSS;
	/// <summary>
	/// Starts high so the first comparison in Awake replaces it. It ends up as the length of the
	/// shortest of the fifteen song arrays and scales the score in Update.
	/// </summary>
	int DoDaiMin = 9999;
	/// <summary>
	/// Start overwrites this with HighScorePlay2 for hard mode or HighScorePlay3 for easy mode, so
	/// best times are kept apart per mode.
	/// </summary>
	string HIGHSCORE = "HighScorePlay2";
	/// <summary>
	/// Seconds allowed between the first and second tap of a two-tile row before Update counts the
	/// untapped tile as a miss.
	/// </summary>
	float TGGiuaHaiPhim = 0.2f;
	/// <summary>
	/// Seconds after the round ends (BDDemBlink) before the game-over canvas replaces the play
	/// canvases.
	/// </summary>
	float tgblink = 1.5f;
	Text textSong;
	/// <summary>
	/// When KTChuyenMau is set, Update calls ChuyenMau once more than 0.05 s has passed since
	/// TGChuyenMau, so the tapped tile shows blue briefly before the grid shifts.
	/// </summary>
	float TGChuyenMau;
	bool KTChuyenMau;
	Canvas CanGO, CanPlay, CanGuide, CanNen, CanQuit, CanWait;
	private AudioSource[] Au;
	/// <summary>
	/// Set after the first tap of a two-tile row. TGPhim1 records that moment and starts the
	/// TGGiuaHaiPhim window.
	/// </summary>
	bool KTPhim1;
	float TGPhim1;	
	/// <summary>
	/// Set when the finished time beats the stored best. Update then pulses the alpha of
	/// textnewbest each frame.
	/// </summary>
	bool KTHighScore;
	/// <summary>
	/// Tiles per row, indexed by song row: 1 or 2, chosen by Init from the row's string length and
	/// the mode.
	/// </summary>
	public int[] MotHai;
	public int DoDaiBai;
	/// <summary>
	/// Index of the song row now in Button5–Button8. ChuyenMau increments it, and it reaching
	/// DoDaiBai means every row was cleared.
	/// </summary>
	public int BienChay;
	float DemBlink;
	/// <summary>
	/// Time.time when the round ended, by miss or by finish. The blink, the wait canvas, the
	/// interstitial and the game-over canvas all time themselves from it.
	/// </summary>
	public float BDDemBlink;
	/// <summary>
	/// While KTBlink is set, Update makes the button named in ButtonBiBlink alternate between RedS
	/// and MauBiBlink. MauBiBlink is WhiteS for a wrong tap and BlackS for a tile left untapped.
	/// </summary>
	bool KTBlink;
	string ButtonBiBlink;
	Sprite MauBiBlink;
	/// <summary>
	/// CS is recomputed each frame while the round runs, and CrScore is its integer truncation. CS
	/// stops changing once KetThuc is set, so CrScore keeps the final time.
	/// </summary>
	public int CrScore;
	float CS;
	/// <summary>
	/// BatDau is set by the first tap and KetThuc by a miss or by clearing the last row. Taps count
	/// only while BatDau is set and KetThuc is clear.
	/// </summary>
	public bool BatDau;
	public bool KetThuc;
	/// <summary>
	/// Time.time at the start of the round. NhanPhim moves it later by 0.05 s for each two-tile
	/// row, which lowers TongTG.
	/// </summary>
	float BatDauDem;
	public float TongTG;
	/// <summary>
	/// Both have 61 slots indexed like PHIMDAN. s holds the IDs returned by AndroidNativeAudio.load
	/// and is passed to play and unload. p receives the values returned by play.
	/// </summary>
	public int[] s;
	public int[] p;
	/// <summary>
	/// Set once this run of the app has made the pool and loaded the sounds; HomeClick releases
	/// them and clears it.
	/// </summary>
	static bool DaLoadSound;
	/// <summary>
	/// Records which of Button5–Button8 were tapped in the current row. NhanPhim counts them
	/// against MotHai, and ChuyenMau clears them all before the next row.
	/// </summary>
	public bool Kt5, Kt6, Kt7, Kt8;
	int SoBaiUnlock;
	public float Speed;
	/// <summary>
	/// Makes Update add CrScore to Diamonds only once per round, on the first frame after KetThuc
	/// is set.
	/// </summary>
	bool KTKetThuc;
	Text TextDM;
	Text textnewbest;
	/// <summary>
	/// The chosen song array, set in Start; ChuyenMau reads row BienChay from it.
	/// </summary>
	string[] BaiDuocChon;
	public int ktint;
	/// <summary>
	/// PlayPiano maps a note character to its position in this string and uses that position as the
	/// index into s. The string has 63 characters but s has 61 slots, so 'M' (index 61) and '?'
	/// (index 62) fail the bounds check and play nothing.
	/// </summary>
	const string PHIMDAN = "1!2@34$5%6^78*9(0qQwWeErtTyYuiIoOpPasSdDfgGhHjJklLzZxcCvVbBnmM?";
	
	/// <summary>
	/// Subject and text placed on the share intent by ShareAndroidText.
	/// </summary>
	string subject = "Son Tung MTP Piano Game";
	string body = "Son Tung MTP Piano Game GooglePlay: https://play.google.com/store/apps/details?id=obvevik.pianogosontungmtp";
	/// <summary>
	/// Plays the click, then starts the share coroutine so the intent is built from a coroutine
	/// frame.
	/// </summary>
	public void ShareClick(){
		ClickS.Play();
		StartCoroutine(ShareAndroidText());
	}

	/// <summary>
	/// Waits for the end of the frame, then builds an Android ACTION_SEND intent of type text/plain
	/// with subject and body as extras. It wraps the intent in a chooser titled "Share Via" and
	/// starts it from Unity's current activity through the JNI helper classes.
	/// </summary>
	IEnumerator ShareAndroidText() {
		yield return new WaitForEndOfFrame ();
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call ("startActivity", jChooser);
	}
	
	/// <summary>
	/// Opens the game's store page with Application.OpenURL using a market scheme URI.
	/// </summary>
	public void RateClick(){
		ClickS.Play();
		Application.OpenURL ("market://details?id=obvevik.pianogosontungmtp");
	}
	/// <summary>
	/// Activates the Play Games platform and sets PlayGame to 1, which makes Awake try to sign in
	/// on later loads. It then authenticates, reports HighScorePlay0 to HighScorePlay5 to their
	/// leaderboard IDs with empty callbacks, and opens the leaderboard UI.
	/// </summary>
	public void TopClick(){
		ClickS.Play ();
		PlayGamesPlatform.Activate();
		PlayerPrefs.SetInt ("PlayGame", 1);
		Social.localUser.Authenticate((bool success) => {
			if(success){
				PlayerPrefs.SetInt("DaLogin",1);
			}
		});
		if (PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) => {
				if(success){
					PlayerPrefs.SetInt("DaLogin",1);
				}
			});
		}
		
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_PLAY0", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_PLAY1", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_PLAY2", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_PLAY3", (bool success) => {
		});
		Social.ShowLeaderboardUI ();
		
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_PLAY4", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_PLAY5", (bool success) => {
		});
		Social.ShowLeaderboardUI ();
		Social.ShowLeaderboardUI ();
	}

	/// <summary>
	/// kthienqc makes the interstitial fire once per round, and kthiencanwait tracks whether
	/// CanvasWait is showing. Both are only read while KetThuc is set and DaNoAds is 0.
	/// </summary>
	bool kthienqc ;
	bool kthiencanwait;
	
	/// <summary>
	/// Runs after Awake, so SoLanPlayNew already counts this load. Achievements are reported only
	/// when DaLogin is 1. Each UnN flag is set before reporting, so every achievement is sent at
	/// most once. For example, the 11th load gives SoLanPlayNew 11 &gt; 10, which unlocks ID 1 and
	/// leaves Un1 at 1.
	/// </summary>
	void Start(){
		AdmobVNTIS._showBanner ();
		kthienqc = false;
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			if(PlayerPrefs.GetInt ("Un1")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>10){
				PlayerPrefs.SetInt ("Un1", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_1", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un2")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>20){
				PlayerPrefs.SetInt ("Un2", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_2", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un3")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>50){
				PlayerPrefs.SetInt ("Un3", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_3", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un4")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>100){
				PlayerPrefs.SetInt ("Un4", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_4", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un5")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>200){
				PlayerPrefs.SetInt ("Un5", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_5", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un6")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>300){
				PlayerPrefs.SetInt ("Un6", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_6", 100.0, (bool success) => {
				});
			}
			if(PlayerPrefs.GetInt ("Un7")==0 && PlayerPrefs.GetInt ("SoLanPlayNew")>500){
				PlayerPrefs.SetInt ("Un7", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_7", 100.0, (bool success) => {
				});
			}
			// HighScorePlay0 and HighScorePlay1 are compared with greater-than, so for those modes
			// a higher value is better, unlike the times below.
			if(PlayerPrefs.GetInt ("Un8")==0){
				if(PlayerPrefs.GetInt ("HighScorePlay0")>300 || PlayerPrefs.GetInt ("HighScorePlay1")>300){
					PlayerPrefs.SetInt ("Un8", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_8", 100.0, (bool success) => {
					});
				}
			}
			if(PlayerPrefs.GetInt ("Un9")==0){
				if(PlayerPrefs.GetInt ("HighScorePlay0")>600 || PlayerPrefs.GetInt ("HighScorePlay1")>600){
					PlayerPrefs.SetInt ("Un9", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_9", 100.0, (bool success) => {
					});
				}
			}
			if(PlayerPrefs.GetInt ("Un10")==0){
				// HighScorePlay2 and HighScorePlay3 hold times where lower is better, hence the
				// less-than checks; a time never kept reads 9999.
				if(PlayerPrefs.GetInt ("HighScorePlay2", 9999)<300 || PlayerPrefs.GetInt ("HighScorePlay3", 9999)<300){
					PlayerPrefs.SetInt ("Un10", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_10", 100.0, (bool success) => {
					});
				}
			}
			if(PlayerPrefs.GetInt ("Un11")==0){
				if(PlayerPrefs.GetInt ("HighScorePlay2", 9999)<200 || PlayerPrefs.GetInt ("HighScorePlay3", 9999)<200){
					PlayerPrefs.SetInt ("Un11", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_11", 100.0, (bool success) => {
					});
				}
			}
		}
		
		// Only the play, guide and background canvases start visible. The guide is hidden by the
		// first tap, and the quit, wait and game-over canvases appear later from Update or Escape.
		CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
		CanWait.enabled = false;
		CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
		CanGO.enabled = false;
		CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
		CanGuide.enabled = true;
		CanNen = GameObject.Find("CanvasNen").GetComponent<Canvas>();
		CanNen.enabled = true;
		CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;
		textSong = GameObject.Find("TextSong").GetComponent<Text>();
		TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
		Text textMode = GameObject.Find("TextMode").GetComponent<Text>();
		// EasyMode 0 means hard mode. The same flag decides in Init whether two-tile rows exist,
		// so the key and the rows always match the mode.
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			textMode.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay2";
		}
		else {
			HIGHSCORE = "HighScorePlay3";
			textMode.text = "Tiles Easy";
		}
		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		ScoreGO = GameObject.Find ("ScoreGO");
		// The status image starts red; ChuyenMau turns it green only when the song is finished.
		Image imTrangThai = ImageGO.GetComponent<Image> ();
		imTrangThai.sprite = RedS;
		Text textTrangThai = EasyGO.GetComponent<Text> ();
		// A best time never kept reads 9999, and 9999 or more is shown as no score.
		if (PlayerPrefs.GetInt (HIGHSCORE, 9999) < 9999) {
			textTrangThai.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();
		} else {
			textTrangThai.text = "BEST SCORE: ---";
		}
		textTrangThai = ScoreGO.GetComponent<Text> ();
		textTrangThai.text = "";
		// Au is kept so the four sounds can be assigned by index at the end of Start.
		Au = GetComponents<AudioSource>();
		// Places one black tile in each of the three visible rows: always Button6 in 5–8, and a
		// random column in 9–12 and 13–16 (Random.Range on ints excludes the upper bound, so 9..12
		// and 13..16). These rows are song indices 0–2, which is why Init forces them to one tile.
		GameObject tp6 = GameObject.Find ("Button6");
		Image mtp6 = tp6.GetComponent<Image>();
		mtp6.sprite = BlackS;
		int btr = Random.Range (9, 13);
		GameObject tpr = GameObject.Find ("Button" + btr.ToString());
		Image mtpr = tpr.GetComponent<Image>();
		mtpr.sprite = BlackS;
		int btp = Random.Range (13, 17);
		GameObject tpp = GameObject.Find ("Button" + btp.ToString());
		Image mtpp = tpp.GetComponent<Image>();
		mtpp.sprite = BlackS;
		// BaiChon 0 picks a random song among those with Buy1..Buy19 set to 1. SoBaiUnlock counts
		// them, tpx picks a position from 1..SoBaiUnlock, and the second loop stops on the tpx-th
		// bought one. For example, with Buy2, Buy5 and Buy9 bought and tpx 2, k reaches 5 on the
		// second match and Bai5 is chosen.
		if (PlayerPrefs.GetInt ("BaiChon") == 0) {
			SoBaiUnlock = 0;
			for (int k=1;k<20; k++) {
				if(PlayerPrefs.GetInt ("Buy"+k.ToString())==1)
					SoBaiUnlock++;
			}
			int tpx = Random.Range(1, SoBaiUnlock+1);
			int tpk = 0;
			for (int k=1;k<20; k++) {
				if(PlayerPrefs.GetInt ("Buy"+k.ToString())==1){
					tpk++;
					if(tpk==tpx){
						switch(k){
						case 1:
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
							break;
						case 2:
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
							break;
						case 3:
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
							break;
						case 4:
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
							break;
						case 5:
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
							break;
						case 6:
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
							break;
						case 7:
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
							break;
						case 8:
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
							break;
						case 9:
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
							break;
						case 10:
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
							break;
						case 11:
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
							break;
						case 12:
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
							break;
						case 13:
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
							break;
						case 14:
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
							break;
						case 15:
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
							break;
						}
					}
				}
			}
		}
		else{
			// A nonzero BaiChon selects that song number directly.
			if (PlayerPrefs.GetInt ("BaiChon") == 1) {
				BaiDuocChon = Bai1;
				textSong.text = TenBai1;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
				BaiDuocChon = Bai2;
				textSong.text = TenBai2;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
				BaiDuocChon = Bai3;
				textSong.text = TenBai3;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
				BaiDuocChon = Bai4;
				textSong.text = TenBai4;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
				BaiDuocChon = Bai5;
				textSong.text = TenBai5;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
				BaiDuocChon = Bai6;
				textSong.text = TenBai6;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
				BaiDuocChon = Bai7;
				textSong.text = TenBai7;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
				BaiDuocChon = Bai8;
				textSong.text = TenBai8;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
				BaiDuocChon = Bai9;
				textSong.text = TenBai9;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
				BaiDuocChon = Bai10;
				textSong.text = TenBai10;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
				BaiDuocChon = Bai11;
				textSong.text = TenBai11;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
				BaiDuocChon = Bai12;
				textSong.text = TenBai12;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
				BaiDuocChon = Bai13;
				textSong.text = TenBai13;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
				BaiDuocChon = Bai14;
				textSong.text = TenBai14;
			}
			else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
				BaiDuocChon = Bai15;
				textSong.text = TenBai15;
			}
		}
		// Init needs only BaiDuocChon and EasyMode, so it can run before the sounds are assigned.
		Init (BaiDuocChon);
		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];
	}

	/// <summary>
	/// Runs before Start. It prepares the sound IDs, DoDaiMin, sign-in and the play counter that
	/// Start reads.
	/// </summary>
	void Awake(){
		s = new int[61];
		p = new int[61];
		string tenAm = "s";
		// The Piano preference picks the file-name prefix: "g" when it is 0, otherwise "s".
		if (PlayerPrefs.GetInt ("Piano") == 0) {
			tenAm = "g";
		}
		// Sounds are loaded once after the pool is made, and their IDs are saved under
		// InitSound0..InitSound60. On later loads in the same run of the app, while DaLoadSound is
		// set, the IDs are read back instead of loading again. File names count from 1, so s[0]
		// comes from the file ending in 1.wav.
		if (!DaLoadSound) {
			// The pool is made with 16 streams. Each returned ID is also written to PlayerPrefs so
			// a replay in the same run can find it without loading again.
			AndroidNativeAudio.makePool (16);
			for (int k=0; k<61; k++) {
				s[k] = AndroidNativeAudio.load (tenAm + (k+1).ToString() + ".wav", false, null);
				PlayerPrefs.SetInt ("InitSound" + k.ToString(), s[k]);
			}
			DaLoadSound = true;
		}
		else {
			for (int k=0; k<61; k++) {
				s[k] = PlayerPrefs.GetInt ("InitSound" + k.ToString());
			}
		}
		// The shortest song length feeds the score formula in Update; a new song array has to be
		// added to this list as well.
		string[][] tatCaBai = {Bai1, Bai2, Bai3, Bai4, Bai5, Bai6, Bai7, Bai8, Bai9, Bai10, Bai11, Bai12, Bai13, Bai14, Bai15};
		foreach (string[] bai in tatCaBai) {
			if (DoDaiMin > bai.Length)
				DoDaiMin = bai.Length;
		}
		// Keeps the screen awake during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Signs in automatically only if the leaderboard button was used before and no sign-in has
		// succeeded yet.
		if (PlayerPrefs.GetInt ("PlayGame") == 1 && PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) => {
				if(success){
					PlayerPrefs.SetInt("DaLogin",1);
				}
			});
		}
		// Counts every load of this scene, replays included; Start compares this count against the
		// achievement thresholds.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt ("SoLanPlayNew") + 1);
	}

	/// <summary>
	/// In hard mode a row string shorter than 2 characters, empty strings included, gets one tile,
	/// and any longer string gets two. For example "ep" makes 2 and "" makes 1. Rows 0–3 are forced
	/// to one tile because three of them are placed singly in Start and index 3 is spawned by the
	/// first shift. In easy mode every row has one tile.
	/// </summary>
	void Init(string[] bdc){
		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			for (int k=0; k<DoDaiBai; k++) {
				if (bdc[k].Length < 2)
					MotHai[k] = 1;
				else
					MotHai[k] = 2;
			}
			MotHai[0] = 1;
			MotHai[1] = 1;
			MotHai[2] = 1;
			MotHai[3] = 1;
		}
		else {
			for (int k=0; k<DoDaiBai; k++) {
				MotHai[k] = 1;
			}
		}
	}

	/// <summary>
	/// Each UI button forwards its own grid number, so NhanPhim can look up the Image by name.
	/// </summary>
	public void Button5Click(){
		NhanPhim (5);
	}
	public void Button6Click(){
		NhanPhim (6);
	}
	public void Button7Click(){
		NhanPhim (7);
	}
	public void Button8Click(){
		NhanPhim (8);
	}

	/// <summary>
	/// Handles a tap on Button5–Button8. A black tile turns blue and sets its Kt flag, and the row
	/// is complete once the flags counted reach MotHai[BienChay]. Tapping a white or already blue
	/// tile ends the round as a failure.
	/// </summary>
	void NhanPhim(int soPhim){
		// Any tap while BienChay is 0 starts or restarts the clock and hides the guide. That
		// includes a wrong first tap, which then fails straight away.
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
			BatDauDem = Time.time;
		}
		if (BatDau && !KetThuc) {
			gox = GameObject.Find ("Button" + soPhim.ToString());
			imx = gox.GetComponent<Image>();
			// Sprite identity is the tile state, so only a BlackS tile counts; a blue tile tapped
			// twice fails.
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				switch (soPhim) {
				case 5:
					Kt5 = true;
					break;
				case 6:
					Kt6 = true;
					break;
				case 7:
					Kt7 = true;
					break;
				case 8:
					Kt8 = true;
					break;
				}
				int daNhan = 0;
				if (Kt5)
					daNhan++;
				if (Kt6)
					daNhan++;
				if (Kt7)
					daNhan++;
				if (Kt8)
					daNhan++;
				// When the count matches, the advance is delayed through KTChuyenMau rather than
				// done here. That clears KTPhim1 so the second-tap timeout can no longer fire for
				// this row.
				if (daNhan == MotHai[BienChay]) {
					KTChuyenMau = true;
					TGChuyenMau = Time.time;
					KTPhim1 = false;
				}
				else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
					BatDauDem += 0.05f;
				}
			}
			else {
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button" + soPhim.ToString();
				KTBlink = true;
				PlayFail ();
				FailS.Play ();
			}
		}
	}

	/// <summary>
	/// Sets the four buttons from nutDau to nutDau+3 to TranS, blanking one row.
	/// </summary>
	void DatTrong(int nutDau){
		for (int k=nutDau; k<nutDau+4; k++) {
			Image imk = GameObject.Find ("Button" + k.ToString()).GetComponent<Image>();
			imk.sprite = TranS;
		}
	}

	/// <summary>
	/// Plays every note character of row BienChay at once, clears the tap flags, advances BienChay
	/// and shifts all sprites down one row. It then fills Button13–Button16 with row BienChay+2,
	/// blanks rows once the song runs out, and finishes the round when BienChay reaches DoDaiBai.
	/// </summary>
	void ChuyenMau(){
		// An empty row string plays nothing, but the row still counts as a step of the song.
		for (int k=0; k<BaiDuocChon[BienChay].Length; k++) {
			PlayPiano (BaiDuocChon[BienChay][k]);
		}
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		BienChay++;
		// Going upward from k=1 reads each source row before it is overwritten, since k+4 is
		// always above k. Button13–Button16 keep their old sprites until the code below replaces
		// them.
		for (int k=1; k<=12; k++) {
			bti = GameObject.Find ("Button" + k.ToString());
			imi = bti.GetComponent<Image>();
			btj = GameObject.Find ("Button" + (k+4).ToString());
			imj = btj.GetComponent<Image>();
			imi.sprite = imj.sprite;
		}
		// The new top row is song index BienChay+2, so its tile count is MotHai[BienChay+2]. The
		// check keeps that index below DoDaiBai.
		if (BienChay < DoDaiBai - 2) {
			if (MotHai[BienChay + 2] == 2) {
				Image im13 = GameObject.Find ("Button13").GetComponent<Image>();
				Image im14 = GameObject.Find ("Button14").GetComponent<Image>();
				Image im15 = GameObject.Find ("Button15").GetComponent<Image>();
				Image im16 = GameObject.Find ("Button16").GetComponent<Image>();
				// One of three layouts with two black tiles, 13&15, 13&16 or 14&16, chosen by
				// Random.Range(0, 3), which yields 0, 1 or 2. The two black tiles are never side
				// by side.
				int kieu = Random.Range (0, 3);
				if (kieu == 0) {
					im13.sprite = BlackS;
					im14.sprite = WhiteS;
					im15.sprite = BlackS;
					im16.sprite = WhiteS;
				}
				else if (kieu == 1) {
					im13.sprite = BlackS;
					im14.sprite = WhiteS;
					im15.sprite = WhiteS;
					im16.sprite = BlackS;
				}
				else if (kieu == 2) {
					im13.sprite = WhiteS;
					im14.sprite = BlackS;
					im15.sprite = WhiteS;
					im16.sprite = BlackS;
				}
			}
			else {
				// Single-tile row: Random.Range(13, 17) picks one of Button13–Button16 as black
				// and the other three become white.
				int btDen = Random.Range (13, 17);
				for (int k=13; k<17; k++) {
					Image imk = GameObject.Find ("Button" + k.ToString()).GetComponent<Image>();
					if (k == btDen)
						imk.sprite = BlackS;
					else
						imk.sprite = WhiteS;
				}
			}
		}
		else if (BienChay == DoDaiBai - 2) {
			DatTrong (13);
		}
		else if (BienChay == DoDaiBai - 1) {
			DatTrong (9);
		}
		else if (BienChay == DoDaiBai) {
			DatTrong (5);
			KetThuc = true;
			BDDemBlink = Time.time;
			// Lower times are better, so a smaller CrScore replaces the stored best; a best never
			// kept reads 9999, so a first finished song becomes the best.
			if (PlayerPrefs.GetInt (HIGHSCORE, 9999) > CrScore) {
				PlayerPrefs.SetInt (HIGHSCORE, CrScore);
				KTHighScore = true;
				textnewbest = EasyGO.GetComponent<Text>();
				textnewbest.text = "NEW BEST SCORE";
				HSS.Play ();
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = GreenS;
				Text textDiem = ScoreGO.GetComponent<Text>();
				textDiem.text = CrScore.ToString ();
			}
			else {
				FinishS.Play ();
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = GreenS;
				Text textDiem = EasyGO.GetComponent<Text>();
				textDiem.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE, 9999).ToString ();
				textDiem = ScoreGO.GetComponent<Text>();
				textDiem.text = CrScore.ToString ();
			}
		}
	}

	/// <summary>
	/// Shows progress as a whole percent using integer division. For example, BienChay 37 of
	/// DoDaiBai 150 gives 3700/150 = 24, shown as "24%". It then plays sounds 10, 20 and 30
	/// together as the fail chord.
	/// </summary>
	void PlayFail(){
		Text textDiem = ScoreGO.GetComponent<Text>();
		textDiem.text = (100 * BienChay / DoDaiBai).ToString () + "%";
		p[10] = AndroidNativeAudio.play (s[10], 1f, -1f, 1, 0, 1f);
		p[20] = AndroidNativeAudio.play (s[20], 1f, -1f, 1, 0, 1f);
		p[30] = AndroidNativeAudio.play (s[30], 1f, -1f, 1, 0, 1f);
	}

	/// <summary>
	/// (int)(Time.time * 10) changes every 0.1 s, so the sprite alternates at that rate. For
	/// example, 3.14 s gives 31, which is odd, so RedS shows; 3.25 s gives 32, so Colo shows.
	/// </summary>
	void BlinkB(string BtBl, Sprite Colo){
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image>();
		if ((int)(Time.time * 10f) % 2 == 1) {
			imi.sprite = RedS;
		}
		else {
			imi.sprite = Colo;
		}
	}

	/// <summary>
	/// Runs every frame. The order matters: the score is frozen by KetThuc before CrScore is copied
	/// at the end, and a pending row advance runs before the timeout check.
	/// </summary>
	void Update(){
		// Escape toggles the quit canvas and pauses with timeScale 0. Time.time is scaled, so all
		// the timers above stop while paused.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play ();
			if (!CanQuit.enabled) {
				CanQuit.enabled = true;
				Time.timeScale = 0f;
			}
			else {
				CanQuit.enabled = false;
				Time.timeScale = 1f;
			}
		}
		// Adds the final CrScore to the Diamonds balance once per round and refreshes its label.
		if (KetThuc && !KTKetThuc) {
			KTKetThuc = true;
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
		}
		// CS is milliseconds per row, divided by a factor that grows with song length relative to
		// the shortest song. For example, 30 s over 300 rows with DoDaiMin 200 gives 100 / (1 +
		// 0.1·300/200) = 100 / 1.15 ≈ 86.96, so CrScore is 86.
		if (BatDau && !KetThuc) {
			TongTG = Time.time - BatDauDem;
			CS = TongTG / DoDaiBai * 1000f / (1f + 0.1f * DoDaiBai / DoDaiMin);
		}
		// The 0.05 s delay lets the blue tile show before the shift. The flag is cleared only
		// after ChuyenMau runs, so the advance happens once.
		if (KTChuyenMau && Time.time - TGChuyenMau > 0.05f) {
			ChuyenMau ();
			KTChuyenMau = false;
		}
		// Only when DaNoAds is 0: CanvasWait shows between 0.8 s and 1.0 s after the end and hides
		// after 1.5 s. AdmobVNTIS_Interstitial._showInterstitialImmediately is called once after
		// 1.3 s, as tracked by kthienqc.
		if (KetThuc && PlayerPrefs.GetInt ("DaNoAds") == 0) {
			if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && !kthiencanwait) {
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if (Time.time - BDDemBlink > 1.5f && kthiencanwait) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if (Time.time - BDDemBlink > 1.3f && !kthienqc) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				kthienqc = true;
			}
		}
		// Failure path: the offending button keeps blinking, and after tgblink seconds the
		// game-over canvas replaces the play and background canvases.
		if (KTBlink) {
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
				CanNen.enabled = false;
			}
		}
		// Alpha follows Mathf.Sin(Time.time * 40), so the label cycles about every 2π/40 ≈ 0.157
		// s.
		if (KTHighScore) {
			textnewbest.color = new Color (textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin (Time.time * 40f));
		}
		// Success path: the same canvas switch happens after tgblink seconds, without a blink.
		if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink) {
			CanGO.enabled = true;
			CanPlay.enabled = false;
			CanNen.enabled = false;
		}
		// After the first tap of a two-tile row, the player has TGGiuaHaiPhim (0.2 s) to tap the
		// second tile. Any black tile still in row 5–8 after that counts as a miss, unless the game
		// has already ended.
		if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim) {
			for (int k=5; k<9; k++) {
				gox = GameObject.Find ("Button" + k.ToString());
				imx = gox.GetComponent<Image>();
				if (imx.sprite == BlackS) {
					KTPhim1 = false;
					ButtonBiBlink = "Button" + k.ToString();
					MauBiBlink = BlackS;
					BDDemBlink = Time.time;
					KTBlink = true;
					PlayFail ();
					KetThuc = true;
					FailS.Play ();
				}
			}
		}
		// Copied every frame; because CS stops updating at KetThuc, this holds the final time,
		// which the finish and Diamonds code read.
		CrScore = (int)CS;
	}

	/// <summary>
	/// The character's position in PHIMDAN selects the sound. For example, 'q' is at index 17, so
	/// it plays s[17], which Awake loaded from the file ending in 18.wav. Characters absent from
	/// PHIMDAN give -1 and play nothing.
	/// </summary>
	void PlayPiano(char C){
		int viTri = PHIMDAN.IndexOf (C);
		if (viTri >= 0 && viTri < s.Length && viTri < p.Length) {
			p[viTri] = AndroidNativeAudio.play (s[viTri], 1f, -1f, 1, 0, 1f);
		}
	}

	/// <summary>
	/// Undoes the Escape pause: restores timeScale to 1 and hides the quit canvas.
	/// </summary>
	public void ResumeClick(){
		ClickS.Play ();
		Time.timeScale = 1f;
		CanQuit.enabled = false;
	}
	/// <summary>
	/// Opens the developer's store listing with Application.OpenURL.
	/// </summary>
	public void MoreGameClick(){
		ClickS.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	/// <summary>
	/// Frees all 61 sounds and the pool before leaving, so the next load of a play scene loads
	/// them anew. timeScale persists across scene loads and is 0 while paused, so it is reset here.
	/// </summary>
	public void HomeClick(){
		for (int k=0; k<61; k++) {
			AndroidNativeAudio.unload (s[k]);
		}
		AndroidNativeAudio.releasePool ();
		DaLoadSound = false;
		Time.timeScale = 1f;
		SceneManager.LoadScene ("Menu");
	}
	/// <summary>
	/// Reloads this scene without unloading sounds. DaLoadSound stays set, so the next Awake reads
	/// the sound IDs back from PlayerPrefs, and timeScale is reset in case the game was paused.
	/// </summary>
	public void RePlayClick(){
		ClickS.Play ();
		Time.timeScale = 1f;
		SceneManager.LoadScene ("Play2");
	}
	/// <summary>
	/// Application.Quit closes the app.
	/// </summary>
	public void QuitClick(){
		Application.Quit ();
	}

	/// <summary>
	/// Each TenBaiN is a title shown in TextSong, and each BaiN is a song with one array element
	/// per row. Every character in an element is a note looked up in PHIMDAN and played when that
	/// row clears. Element length also decides the row's tile count in hard mode.
	/// </summary>
	string TenBai1 = "Lạc Trôi";	
	string[] Bai1 = {"u","o","p","0","ep","0o","tp","0","of","0","6","0","e","r","td","rf","uh","rf","3d","7","0d","7f","wa","7","0o","7","3u","7","0","w","r","wup","rup","wo","2up","6","9f","6","qd","6","9","6p","2h","6","9","6","qpd","6pd","9pd","6s","3d","7a","0","w","r","wu","ro","w","0fhkx","","o","u","ru","us","wua","o","6p","0","eh","0j","th","0","ef","0","6h","0","e","t","ud","tf","odh","j","3h","7","0d","7","wf","7","0s","7","3d","7","0","w","r","wf","yud","ws","2p","6","9","q","e","q","y","qo","2p","6s","9os","of","qof","6d","9od","6s","3od","7a","0","w","r","wu","ro","w","0f","w","r","0xvn","","6s","0s","s","ae","0p","ts","0p","e","0","6","0","e","ro","tp","ros","tod","r","3a","7a","a","0p","wo","ra","wo","u","w","3","7","0","w","r","w","@","(","2s","6os","9a","qp","es","qp","y","q","2","6","9","q","e","qo","tp","qh","3f","7","0","7","w","7od","0","7","3f","3","3","3","3","3z","3x","3zv","3x","6b","0","ex","0x","tx","0","ez","0","6z","0x","ex","t","wz","tx","pzv","tb","3v","7","0x","7x","wx","7","0z","7","3z","7","0","wz","rz","wl","zw","wx","2z","6l","9j","q","e","q","y","q","2","6","9","6jz","q","6x","9z","6l","3z","7k","0","w","r","u","","o","w","0fhkx","h","flr","k","h","f","efj","u","p","u","s","u","pb","u","e","u","p","a","f","p","u","efj","u","p","u","a","u","pb","u","e","u","p","a","s","",""};
	string TenBai2 = "Chúng Ta Không Thuộc Về Nhau";	
	string[] Bai2 = {"0wr","","p","","p","","p","a","qets","","","","","","p","a","s","","s","a","","a","p","","wrya","","","","","","","","o","","p","","a","","etus","","","","","","s","s","s","s","","s","d","","f","","p","","","","o","","","","0wr","","o","","p","","a","","qets","","","","","","p","a","s","","s","s","s","a","","p","wrya","","","","","","","","o","p","a","","etus","","","","","","s","s","s","s","","s","d","","f","","p","","","","o","","","","0wr","","s","","s","","a","","qetp","","s","","d","","f","","s","s","","d","","f","p","","wry","","o","","","","","","","","s","s","s","","p","","etup","","s","","d","","f","","p","s","","d","","f","p","","","","o","","","","","","0wrd","","","","d","","s","s","","qtes","","","","","","","","f","","f","f","f","","g","f","wryd","","","","","","","d","d","","","f","d","s","p","","etus","","","","s","","","","","","a","","p","","","a","o","","","","","","","0wrh","f","","d","s","","p","","4ets","","","4et","","","4et","","h","4etf","","d","4ets","","p","","5ryd","","","5ry","","5ry","","h","5ryf","","d","5rys","","p","","6tus","","","6tud","","","6tuf","","h","6tuf","","d","6tus","","p","","6tud","","","6tu","p","","6tu","","f","0wrd","","s","0wrs","","p","","4ets","","","4et","","","4et","","h","4etf","","d","4ets","","p","","5ryd","","","5ry","","5ry","","h","5ryf","","d","5rys","","p","","6tus","","","6tud","","","6tuf","","h","6tuf","","d","6tus","","p","","6tud","","","6tu","p","","6tu","","f","0wrd","","s","0wrs","","p","","4eta","","","4et","s","","4eta","","","4et","a","","4et","","s","","5rya","","","5rys","u","5rya","","h","5ryf","","d","5rys","","p","","6tua","","","6tu","s","","6tua","","","6tu","a","","6tu","","s","","6tua","","","6tus","","","6tua","","h","0wrf","","d","0wrs","","p","","4eta","","","4et","s","","4eta","","","4et","a","","4et","","s","","5rya","","","5rys","u","5rya","","h","5ryf","","d","5rys","","p","","6tua","","","6tu","s","","6tua","","","6tu","a","","6tu","","s","","6tua","","","6tus","","","6tua","","a","0wra","","a","0wr","","a","","qet","","","qet","","","qet","","","qet","","","qet","","","","wry","","","wry","","","wry","","","wry","","","wry","","","","etu","","","etu","","","etu","","","etu","","","etu","","","","etu","","","etu","","","etu","","","0wr","",""};
	string TenBai3 = "Buông Đôi Tay Nhau Ra";	
	string[] Bai3 = {"qtp","","h","d","","h","a","h","owy","","","h","j","h","d","a","o0r","","h","d","h","a","s","eu","","","p","s","a","p","o","pq","t","hi","d","","h","a","h","ow","y","o","h","z","","a","p","o0","r","uh","d","","h","a","s","e","u","p","a","s","","","s","fq","dt","si","p","s","","t","p","sw","dy","do","s","d","a","p","o","d0","r","ou","u","o","","r","u","o6","p0","pe","o","p","","s0","s","fq","dt","si","p","s","","t","s","sw","dy","do","h","h","f","dy","s","de","u","pf","p","","u","p","a","s","","p","o","p","f","f","d","fq","t","pi","o","p","","tu","","sw","dy","do","s","d","d","dy","s","d0","r","ou","u","o","","ur","sw","se","su","sp","d","s","u","s","d","fq","dt","sq","a","s","t","s","d","dw","dy","do","f","s","y","p","o","sq","t","ij","h","lq","tz","xi","l","zw","y","o","ax","d","h","z","v","","","","","l","x","bq","t","v","i","xp","sz","l","p","j","zw","y","o","ax","d","","","","b0","r","v","u","xo","za","l","o","z","le","u","p","a","s","","u","","bq","t","v","i","xp","zs","l","p","j","zw","y","ko","l","a","z","d","l","ka","h","b0","r","v","u","xo","za","l","o","z","le","u","p","a","s","l","xu","v","bq","t","vi","zt","p","v","kt","v","hw","y","o","yv","ab","v","zy","k","h0","r","vu","zr","o","v","kr","l","e","u","p","uj","le","ku","jp","hu","jq","t","iv","zt","q","vt","ki","t","hw","y","o","yv","mw","y","ok","jy","h0","r","uv","zr","0","vr","ku","","","leup","","","","",""};
	string TenBai4 = "Như Ngày Hôm Qua";	
	string[] Bai4 = {"9","I","","o9","","I","","3","$","u","","I$","","u","","5","6","y","","T7","","y","","7r","6e","T","","y7","","u*","","u","9","I","","o9","","I","","3","$","T","y$","","u","","5","6","y","","T7","","y","","7","6","T","","I7","G","*","f","","d9","yI","d","d9","d","yI","f","G3","f$","eT","","f$","f","eT","G","f5","6d","yI","d","z7","z","LyI","k","L7","j6","Tu","","y7","G","u*","G","jI","k5","ry","f","G5","f6","Tu","f","G3","j$","GTu","f","d$","","dTu","f","G","a3","dry","d","3","d","dry","d","f","","eTu","eTu","f","GQeT","","f","","d9","yI","d","d9","d","yI","f","G3","f$","eT","","f$","f","eT","G","f6","d7","yI","d","z7","z","LyI","k","L7","j6","Tu","","y7","G","fu*","G","jI","k5","ry","f","G5","f6","Tu","","G3","j$","LTu","L","z$","","zTu","x","C2","v3","Cry","z","k3","z","ry","C","6","Tu","","6","","Tu","","6","eTI","","","","z","L","k","","8j","yI","j","9j","j","yI","k","3z","$x","eT","","$","x","eT","C","6x","7z","yI","z","7z","z","4I","x","7C","6L","Tu","","7y","z","*uL","k","Ij","5k","ry","k","5C","6C","Tu","k","3","$j","Tu","j","$z","z","Tu","k","j","3k","ry","z","3z","z","ryx","C","z","x","eTu","eTu","","QeTz","L","k","","9j","","yI","j","9j","j","yI","k","3z","$x","eT","","$","x","eT","C","6x","7z","yI","?","7","?","yIM","n","7M","6b","Tu","","7y","7","*uL","k","Ij","5k","ry","n","5","6b","Tu","C","3","$x","Tub","x","$C","","Tu","x","2C","3k","ry","z","3z","z","ry","x","C","x","eTu","eTu","","QeTz","L","k","z","9eyIz","","","","",""};
	string TenBai5 = "Chắc Ai Đó Sẽ Về";	
	string[] Bai5 = {"st","o","h","o","s","t","o","h","o","s","r","o","h","o","s","r","o","h","o","s","e","o","h","o","s","e","o","h","o","s","w","o","h","d","wh","ft","o","d","s","f","h","fr","o","d","a","f","h","je","u","j","o","j","jp","h","g","h0","u","o","d","o","w","u","o","a","f","h","jq","t","jo","jp","kw","y","a","kp","j","k0","r","ky","o","l","le","u","o","s","j","k","l9","e","lt","q","l","l0","t","ki","jt","hw","y","o","d","h","z","v","f8","w","dy","u","fo","u","ht","o","s","h","o","f7","w","dr","u","fo","u","hr","o","a","h","o","j6","0","jw","t","u","jt","je","u","h","p","g","h0","u","o","d","o","w","u","o","a","f","h","jq","t","oj","t","oj","t","wk","y","a","y","pk","jy","k0","r","yk","o","za","y","l6","0","w","t","uj","p","k","lq","t","ul","p","ls","l9","e","lt","i","zp","t","z5","9","q","r","y","o","w","y","i","o","a","d","f8","w","fu","w","fy","w","h0","w","t","w","yf","w","d7","w","dy","w","dt","w","h9","w","r","w","tf","w","d","s6","0","sw","t","su","t","se","u","d","o","f","a0","r","y","oa","s","aw","u","o","a","p","o","pq","t","ip","t","is","t","dw","y","o","y","oa","p","o0","r","ou","r","ua","r","se","u","w","s","d","f","g9","e","gt","i","gp","t","gq","t","uh","o","fu","t","d5","9","dw","r","fy","o","dw","y","i","o","a","d","f8","w","fu","w","fy","w","ht","o","s","h","f","d7","w","dr","y","do","y","hr","o","a","h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d","f3","7","h9","w","hr","u","h0","r","y","o","f","d","f4","d","fqe","d","pqe","s8","qe","f6","d","f8","d","ftu","d","o7","s6","0","w","t","d","f","g9","e","gt","i","gp","t","hq","t","u","p","fu","t","d5","9","q","r","y","o","s","d","jq","t","i","s","g","j","kw","y","ji","a","h","G","h0","r","y","o","f","h","Jw","u","jo","P","h","g9","e","y","g","fe","g","h0","t","u","s","gw","h","jq","t","hq","gt","fe","y","o","g","f","dw","y","o","s","d","h","f8","w","dy","u","fo","u","ht","o","s","h","o","f7","w","dr","u","fo","u","hr","o","a","h","o","j6","0","jw","t","u","jt","je","u","h","p","g","h0","u","o","d","o","w","u","o","a","f","h","jq","t","oj","t","oj","t","wk","y","a","y","pk","jy","k0","r","yk","o","za","y","l6","0","w","t","uj","p","k","lq","t","ul","p","ls","l9","e","lt","i","zp","t","z5","9","q","r","y","o","w","y","i","o","a","d","f8","w","fu","w","fy","w","h0","w","t","w","yf","w","d7","w","dy","w","dt","w","h9","w","r","w","tf","w","d","s6","0","sw","t","su","t","se","u","d","o","f","a0","r","y","oa","s","aw","u","o","a","p","o","pq","t","ip","t","is","t","dw","y","o","y","oa","p","o0","r","ou","r","ua","r","se","u","w","s","d","f","g9","e","gt","i","gp","t","gq","t","uh","o","fu","t","d5","9","dw","r","fy","o","dw","y","i","o","a","d","f8","w","fu","w","fy","w","ht","o","s","h","f","d7","w","dr","y","do","y","hr","o","a","h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d","f3","7","h9","w","hr","u","h0","r","y","o","f","d","f4","d","fqe","d","pqe","s8","qe","f6","d","f8","d","ftu","d","o7","s6","0","w","t","d","f","g9","e","gt","i","gp","t","hq","t","u","p","fu","t","d5","9","q","r","y","o","s","d","s8","w","at","w","sy","w","ou","w","sy","w","at","w","s6","0","at","0","sr","0","oe","0","sr","0","ae","0","s4","8","ae","8","sw","8","oq","8","sw","8","ae","8","d5","9","r","9","se","9","fw","9","ge","9","dr","9","h8","w","at","w","sy","w","uo","w","fy","w","dt","w","f6","0","at","0","sr","0","eo","0","gr","0","fe","0","g4","8","ae","8","sw","8","fq","8","dw","8","se","8","d5","9","ar","9","se","9","ow","s9","a5","p4","hqe","hqe","h6","fqe","dqe","d0","fru","hru","f6","d","fet","et","g9","f","syi","fyi","gq","f","sqi","dqi","d5","wr","wr","h7","wr","wr","f8","w","fu","w","fy","w","h0","w","t","w","fy","w","d7","w","dy","w","dt","w","h9","w","r","w","ft","dw","s6","0","sw","t","su","t","se","u","d","o","f","a0","r","y","oa","s","aw","u","o","a","p","o","pq","t","i","t","is","t","dw","y","o","y","ao","py","o0","r","uo","r","au","r","se","u","o","s","d","f","g9","e","gt","i","gp","t","gq","t","ju","p","hu","t","h5","9","hw","r","jy","o","hw","y","i","o","a","d","f8","w","fu","w","fy","w","ht","o","a","h","f","d7","w","dr","y","do","y","hr","o","a","h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d","f3","7","h9","w","hr","u","h0","7","r","y","o","f","d","f4","d","fqe","d","pqe","s8","qe","f6","d","f8","d","ftu","d","o7","s6","0","w","t","d","f","g9","e","gt","i","gp","t","hq","t","u","p","fu","t","d5","9","q","r","y","o","s","d","s8","w","u","aw","y","w","ot","w","y","u","i","o","s6","0","e","a0","r","0","ot","0","r","0","u","i","s4","8","e","a8","w","8","oq","eu","ti","wo","s","v","x","ml\uFEFF"};
	string TenBai6 = "Âm Thầm Bên Em";	
	string[] Bai6 = {"Eyi","Eyi","d","d","dEyi","d","g","Eyi","P","seti","eti","d","d","deti","d","g","eti","P","PwEy","J","jwEy","g","wEy","wEyP","P","9qe","9qes","s","qet","qet","i","i","d(EY","D(EY","g","9qe","9qe","i","i","dEyo","seti","PwEy","wEy","D8(w","d","P8(w","o","P(wE",")wE","s","sqet","qet","qet","qet","Eyi","Eyi","d","d","dEyi","d","g","Eyi","P","seti","eti","d","d","deti","d","g","eti","P","PwEy","J","jwEy","g","wEy","PwEy","P","9qe","s9we","s","qet","qet","o","o","d(wE","D(wE","g","9qe","9qe","i","i","dEyo","seti","PwEy","wEy","D8(w","d","D","8(w","d","D(wE","d","D*wE","h","gqwt","q","gtis","e","cti","Pqt","s","d^","E","gyi","E","l^","z","jti","hE","gq","e","tips","g","e","til","c","tiP","s","dw","E","gyo","E","lw","zyo","lE","q","e","ti","e","p","lti","ze","Z(","E","zY","ZE","9","z","Zey","c","Eyi","z","lwti","Jw","E","yo","E","8Z","z(","J","wt","(","h","Z(","zw","l","EY","z","w","l","q","e","tios","g","e","ticlj","qetP","s","d^","E","gyi","E","^l","z","jyi","h","gq","e","yi","e","p","yiP","s","dw","E","yol","E","wl","E","zyo","lE","q","e","yi","e","p","lyi","z","Z(","w","zEY","Z","9","z","Zey","c","Eyo","z","leti","JwEy","w","yo","E","Z8","z","J","wt","(","h","Z(","z","l","EY","z","w","l","q","e","ti","e","J","J(EY","j","h","j","J^qE"};
	string TenBai7 = "Nắng Ấm Xa Dần";	
	string[] Bai7 = {"S6","u0","pe","ST","ka","Ga","7","Q","r","Y","GC","xf","ZDI","LS","ka%","(","E","r","YG","H","H","j*","W","TH","f","7","Qa","ar","S","6","0","e","TLfj","nCk","CG","7","Q","r","Y","CG","xf","ZDI","LS","ka%","(","W","r","jY","H","f*","W","TD","f","7","fQ","fr","D","S6","0","e","STup","f","f","D","a7","Q","r","aYI","D","DI","S","aO%","(","Wa","Or","a","D","DY","S","H*","SW","fT","H","H","H7","SQ","f7","D","S5","0","e","STup","f","f","D","a7","Q","r","aYI","D","DI","S","aO%","(","aW","Or","a","D","DY","H*","W","TG","f7","DQ","Dr","S","S6","0","eS","Ta","S","S","a","D7","DQ","Sr","DY","D","DI","S","a%","O(","OW","Ir","I","a","aY","O","f*","SW","ST","f","f","f7","DQ","Sr","a","6","0","eS","aT","S","S","a","D7","DQ","Sr","DY","D","DI","D","f","G%","(","DQ","Or","a","D","DY","S","H*","W","GT","G7","fQ","Dr","S","H6","0","Ge","T","f","S","f","G","G7","Q","r","Y","D","D","DI","S","D%","S(","DW","Sr","D","D","DY","f","f*","W","T","7","QS","fr","G","H6","0","eG","T","f","S","f","G","G7","Q","r","Y","D","DI","S","D%","(O","aW","r","D","O","aY","S","S*","W","T","f","G","H7","GQ","fr","S","H6","S0","fe","T","H","G","f","G","G7","HQ","Sr","aY","I","G%","O(","aW","r","G","f","DY","f","f*","fW","DT","S","7","SQ","fr","k","H6","G0","He","T","H","G","H","G","G7","H","GQ","Gr","H","GY","GI","G","G","f","f%","G","f(","f","GW","fr","G","f","GY","f","f*","W","T","f","G","H7","GQ","fr","D","S6","0","e","jfST","Ljf","GDa","7","Q","r","fY","G","H","G","DI","S","a%","(","W","arYO","GDa","Y","fS","*","W","T","f","G","H7","GQ","fr","D","S6","0","e","TSfj","Ljf","GDa","7","Q","r","Yf","G","H","G","DI","S","f%","G","fY","f","GW","fr","G","f","GY","f","f*","W","T","f","G","H7","GQ","fr","D","S6","e","T","f","f","D","a7","Q","r","aYI","D","DI","S","aO%","(","Wa","Or","a","D","DY","S","H*","SW","fT","H","H","H7","SQ","fr","D","S6","0","e","STup","f","f","D","a7","Q","r","aYI","D","DI","S","aO%","(","aW","Or","a","D","DY","S","H*","W","GT","f7","DQ","Dr","S","S6","0","e","T"};
	string TenBai8 = "Em Của Ngày Hôm Qua";	
	string[] Bai8 = {"9","e","y","qg","l","g","f","8","wf","ft","fy","l","f","d","^","q","E","8","w","t","4","8","q","w","e","9","e","y","g","l","g","f","8","wf","ft","f","l","f","f","d","^","q","E","8","w","t","2","6","9","0","q","p","d","fq","g2","f6","f","9","dq","g","2","9","qg","eh","f1","f8","d","0","s","w","f","1","8","0f","g","fw","d","4","^g","h","g1","f","1","5s","d8","5","s","4","8p","q","8","4","8p","dq","f8","g2","f6","f","d9","g6","2","6g","g9","l","1","4f","f8","g4","h","h4","h8","l","d4","d","g","4","f","1","5s","d8","d","29","d","d","d","j","h","g","h","dj2","6","9","dj","q","2sh","9","qsh","e","of1","8","0","w","t","1j","h8","g0","hw","dj","^","dj","q","1dh","8","0hl","w","sj4","8","q","e","4j","hq","ge","ht","dj2","9","q","dj","e","dh2","9","qdh","e","1of","8","0","e","1j","h8","g0","h","h","g^","g^","q","1f","8","0s","w","d2","6","9","q","y"};
	string TenBai9 = "Không Phải Dạng Vừa Đâu";	
	string[] Bai9 = {"O*W","T","u","O","T","u","O","T","O","T","u","O","T","u","O","T","I%(W","r\u00AD","Y","I","r","Y","I","r","I","r","Y","I","r","Y","I","r","u$Q","e","T","u","\u00ADe","T","u","e","u","e","T","u","e","T","u","e","I%(W","r","Y","I","r","Y","I\u00AD","r","a","H*WT","S","f","S","H","S","f","S","H","S","f","S","H","G","G%(W","a","D","a","G","a","D","a","G","a","D","a","G","f","f$*Q","p","S","p","f","p","S","p","f","p","S","p","f","D","G%(W","a","D","a","G","a","D","a","H","H","G(","f","*","W","f","HT","G","HW","G","HG","HW","G","HT","W","%","(","f","HW","G","H(","G","H%","k","H(","W","H","H(","H","H$","H*","H","Q","H","H*","H","H$","H*","H","Q","H","H*","H","H%","H","H*","H","HW","H","H","H","H","k","k","H\u00AD(","H*","G","HW","G","HT","G","HW","G","H*","Z","ZW","k","T","W","%H","G","H(","G","HW","G","H(","G","H%","Z(","Z","k","W","(k","L$","k","L*","k","LQ","k","L(","k","L$","k","L*","k","LQ","k","L\u00AD*","k","Z%","(","WZ","Z(","Z","x%","Z(","SW","a","a(","a*","W","S","T","W","*","aW","a","T","a","aW","a%","(","S","W","(","%","S(","S","W","a","a(","a$","(","S","Q","(","$","S*","S","Q","S","S*","G%","(","f","DW","a(","O%","(","SW","a","a(","a*","W","ST","W","*","Wa","a","T","a","aW","a","a%","(","S*","%","(S","S","W","a","a","(","a$","S","Q","*","$","*S","S","SQ","S","G%","(","DW","a*","OW","(","SW","a","a(","H*","S","fW","S","HT","S","f","S","H","S","f","S","G%(W","a","D","a","G","a","D","a","G","a","D","a","f$Q","p","S","p","f","p","S","p","f","p","S","p","G%(W","a","D","a","G","a","D","a","G","a","D","a","%","(","W","O","a(","S","S","fWT","S","f*","S","f","WT","f","f","G","D%","D","S(W","D","S%","D","a","(W","O","O","a","S$","S","f*Q","S","f$","S","f","Q","f","f","H","GW","G","f(Q","G","f%","G","D","(W","O","O","a","S","S","fWT","S","f*","S","a","WT","a","a","G","D%","D","S*W","D","S%","D","a","W","O","O","a","S$","S","f*Q","S","f$","S","f","*Q","f","f","H","G%","G","f*W","G","D%","f(W","D","S","a","S","SW","ST","SW","S*","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(","SW","f(","D%","(","f(W","D","S","a","S*","SW","ST","SW","S*","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(","SW","f(","D%","(","(","W","(","*","WTO","*","WTO","*","WTO","*","WTO","%","(WY","%","(WY","%","(WY","%","(WY","$","QT","$","*QT","$","*QT","$","*QT","%(W","%(W","%(W","%(W","%(W","%(W","S","S","SWT","LS","SWT","S","S*S","SWT","L","S","SWT","S","S%","S","S*W","L%S","S*W","S","S%","S","S(W","L%","(W","$H","H","H*Q","G","H$","Q","H","H$","H","H*Q","G","H$","*Q","H","H%","H","H(W","H","H%","H","H(W","H","H%(W","H","H","G","H%(W","O","a","S","S%","fT","W","S","SW","HT","G","fW","a%","a(","DW","(","%","(","Wa","D","S(","a","S$","S","fQ","*","SQ","S*","aQ","D","a*","G%","(","DW","(","S","a%","O(","IW","(","*","W","ST","S","LW","k*","W","H","T","GW","%","(","WS","S","L(","k%","(","H","W","G(","$","(","S","fQ","S*","f$","S*","f","Q","S","f*","S","G%","(","W","f","G(","f","H%","(","W","(S","D","f*","S","SWT","S","D","f*","S","SWT","a","S","a%","a","S","a(W","O","I","I%","(W","S","D","f$","S","S*Q","S","D","f$","S","S*Q","f","S","k%","G(W","H","G%","(W","S","D","f*","SWT","S*","SWT","D","f*","SWT","S*","aWT","S","a%","Wa","S","a%","O","I(W","I%","(W","%","S","S(W","D","f$","S*Q","$","S","S*Q","D","f$","S*Q","$","S","f*Q","S","H%(W","G","f","G%(W","f","D","f%(W","D","S","f%(W","D","S%(W","a","S","SW","ST","SW","S","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(","SW","f(","D%","(","f(W","D","S","a","S*","SW","ST","SW","S*","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(","SW","f(","D%","(","W","S","a","a(","a*","W","S","T","W","*","aW","a","T","a","aW","a%","(","S","W","(","%","S(","S","W","a","a(","a$","(","S","Q","(","$","S*","S","Q","S","S*","G%","(","f","DW","a(","O%","(","SW","a","a(","a*","W","ST","W","*","Wa","a","T","a","aW","a","a%","(","S*","%","(S","S","W","a","a","(","a$","S","Q","*","$","*S","S","SQ","S","G%","(","DW","a*"};
	string TenBai10 = "Cơn Mưa Ngang Qua";	
	string[] Bai10 = {"OaDH","","k","","L","","Z","H","uOa","H","k","","L","","Z","","rYIG","","k","","L","","Z","G","QET","G","J","","k","","L","","W","Y","O","a","","Dk","YDk","Dk","ODk","r","u","O","","fk","fk","afk","fk","rkL","I","a","Gk","","Gk","IGk","kL","QGL","T","I","P","","","IH","J","WDk","Y","ODk","aDk","Dk","","Dk","YJ","fk","0","r","u","O","","a","u","G","G","rGk","I","aGk","Gk","","kL","Ik","GJ","Q","TGJ","IGJ","PGJ","GJ","","H","SH","J","WDk","Y","ODk","aDk","Dk","","Dk","YJ","fk","0","r","u","0","","a","u","G","G","rGk","I","aGk","D","kZ","L","Ik","GL","Q","TGL","IGL","Pk","kL","D","TD","S","%SD","(","WSD","r","S","D","YG","WD","S","3S","7a","0a","Wua","","rO","0a","aG","7aG","Q","raG","Q","raG","Y","aD","aD","IS","rSD","G","$D","*S","QS","Ea","S","T","QSD","S","5SD","(","Ya","W","rYa","","O","(WOD","S","3SD","7G","0D","WS","S","ra","0a","aG","7aG","Q","r","Y","ID","rDG","D","$DH","*","Q","EPG","","T","QD","G","%aDH","(","WaG","r","YaD","","WS","","3SD","7S","D","0","WS","SD","r","0D","G","7aDH","Q","raG","Y","aD","","rS","","$SD","*S","D","Q","EG","D","TS","QSD","S","%a","(","WYa","Ya","rYa","Ya","S","(WSD","S","3a","7","0ua","ua","Wua","rua","S","0SD","G","7G","Q","P","r","Ya","","IaG","r","aG","$aG","*","P","Q","EPS","","a","QT","SL","%DZ","(","WSD","rS","D","YD","W","SL","3DZ","7","0SD","WS","D","rD","0","SL","7DZ","Q","rSD","YS","D","D","I","D","rS","a","$IS","*IS","QIS","EIS","I","S","IS","T","Q","SL","%DZ","(","WSD","rS","D","YD","W","SL","3DZ","7","0SD","WS","D","rD","0","SL","7DZ","Q","rSD","YS","D","ID","D","rS","a","$IS","*IS","QIS","E","IS","IS","TIS","IS","QIa","P","%P","(","W","rYO","","","",""};
	string TenBai11 = "Nơi Này Có Anh";	
	string[] Bai11 = {"f","","g","h","qet","","","","f","","g","h","wry","","","","f","","g","h","etu","","h","","f","","j","","0wrh","","","","h","f","d","s","","qetd","","","o","f","d","s","","wryd","","s","d","","h","","80wf","","","","","","f","","g","h","qet","","","","f","","g","h","wry","","","","f","","g","h","etu","","h","","f","","j","","0wrh","","","","h","f","d","s","","qetd","","","o","f","d","s","","wryd","","s","","d","","s","","80ws","","","","","p","","o","4p","","8s","","qd","","8f","","5f","","9d","","wd","","9a","","6a","","0s","","es","","0","","e","","0","","ep","","0","o","4p","","8s","","qd","","8f","","5f","","9d","","wd","","9a","","1a","","5s","","8s","","5","","8","","5","","8s","","5a","","4p","","8","","q","","8","","5d","","9","","w","","9a","","6a","","0a","","es","","0o","","e","","0","","es","","0a","","4p","","8f","f","q","","8","","5o","","9d","d","w","","9s","","1s","","5","","8","","5","","8","","5","","8p","","5","o","4p","","8s","","qd","","8f","","5f","","9d","","wd","","9","a","6a","","0s","","es","","0","","e","","0","","ep","","0","o","4p","","8s","","wd","","8f","","5f","","9d","","wd","","9","a","1a","","4s","","8s","","5","","8","","5","","8s","","5a","","4p","","8","","q","","8","","5d","","9","","w","","9a","","6a","","0a","","es","","0o","","e","","0","","es","","0a","","4p","","8f","f","q","","8","","5o","","9d","d","w","","9s","","1s","","5","","8","","5","","8","","","",""};
	string TenBai12 = "Ấn Nút Nhớ Thả Giấc Mơ";	
	string[] Bai12 = {"eO","","0","O","","7O","","QI","","rIO","","a","","%O","","(","","WI","","","","*u","","W","","T","","W","","6","","0","","eT","","","u","7uI","","QI","","rO","","a","","3O","","7","","0","","7","","Q","","7","","W","","7","","6","","0","","eO","","0","O","7a","","QaS","","ra","","QO","","%Oa","","(","","WI","","","","*u","","W","","T","","W","","6","","0T","","eTOp","","0O","I","T","","0u","","euI","","I","","7I","","Q","","r","","Q","","T","","Q","","Y","","Q","","6","","0","","eOI","","0","O","6O","","0I","","eIO","","a","","%O","","(","","WI","","","","*u","","W","","T","","W","","6","","0","","eT","","0","u","7uI","","QI","O","r","","Qa","","3O","","7","","0","","7","","Q","","7","","W","","7","","6","","0","","eO","","0","O","7a","","QaS","","ra","","QO","","%Oa","","(","","WI","","","","*u","","W","","T","","W","u","6Ip","","0O","","eu","","0a","a","TI","","0I","","eI","","0u","I","6up","","0","","e","","O","p","7ua","","Q","","r","","a","S","6af","","0","","eS","","0","","7aG","","Q","H","rG","","Q","","%D","","(","","Wa","","(","","Of","","W","G","Tf","","W","","6f","","0","","eS","","0","","7aG","","Q","H","rG","","Qk","","3H","","7H","H","0H","","7G","","QGH","","G","","Wf","","7","","6f","","0","","eS","","0","","7aG","","Q","H","rG","","Q","","%D","","(","","WOa","","(","","*Of","","W","G","Tf","","W","","6f","","0","","eS","","0","","Taf","","0","G","ef","","0G","","7GH","","QG","","rGH","","Qk","","Y","","QfG","","rf","","G","","6f","","0","S","ea","","0S","","Ta","","0","","eI","","0I","I","3I","","7O","","0Oa","","7","","QI","","7O","","Wa","","T","","6f","","0","S","wa","","0S","","Ta","","0","","eI","","I","I","3I","","7O","","0a","","7","","QI","","7O","","Wa","","O","","6f","","0","S","ea","","0S","","Ta","","0","","eI","","0I","I","3I","","7O","","0Oa","","7","","QI","","7O","","Wa","","T","","6f","","0","","eS","","0","","Taf","","0","G","ef","","G","","7GH","","QG","","rGH","","Qk","","Y","","QfG","","rf","","G","","3f","","","","uWr","0","u","","0u","","Wu","u","Wru","","0u","","7","u","Qu","u","ru","","Qu","u","7u","u","Qu","u","urQ","","Qru","","Y","*","u","Wu","u","Wtu","","u","u","*u","u","u","u","Wtu","","u","","6u","u0","u","","eu","u","0u","u","r","0u","","u","Tu","","0","","3u","u","u","","0Wru","u","u","u","","u","","u","Wru","u","u","","7u","u","Qru","u","u","u","","u","","u","Qru","u","Y","","*u","u","Wu","","Tu","u","Wu","","Yu","u","Wu","u","Tu","","W","","6u","u","0u","","eu","u","0u","","ru","u","0u","u","Tu","","u","","6u","","0",""};
	string TenBai13 = "Bình Yên Những Phút Giây";	
	string[] Bai13 = {"wt","","s","","s","","eyo","","o","","s","","s","","o","","qeo","o","","o","i","u","wr","i","o","","","","","","","","wt","","s","","s","","eyo","","o","","o","","s","","s","","o","","qes","s","","s","s","d","wrs","","a","","","","","","o","p","wts","","","o","p","edy","","d","","","","","","o","p","qes","s","","o","p","s","wrd","","d","","","","","","","","wts","","s","","s","","eyo","p","s","","s","d","f","","","qes","","s","","s","s","wro","","s","","s","d","f","","","wth","","wt","","wt","g","eyf","d","","","","s","","p","","qes","","qe","","qe","d","wrf","d","","","","","","","wth","","wt","","wt","g","eyf","d","","","","s","","p","","qes","","qe","","qe","h","wrf","d","","","","","","","wt","","wtf","f","wtf","f","eyg","","","","g","g","g","g","h","","qe","","h","h","h","j","wrf","d","","","","","","","wt","","f","f","f","f","eyg","","","","g","g","g","g","h","","qe","","h","h","h","j","wrf","d","","","","","","","wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","","h","wrf","","d","","","","","","","wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","","h","wrf","","d","","","","","","","wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","","h","wrf","","d","","","","","","","wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","","h","wrf","","s","","","","","",""};
	string TenBai14 = "Anh Sai Rồi";	
	string[] Bai14 = {"3u0","","","r","","","uO","","","I","uO","","","","r","","","","0","","r","","uO","","","I","O","","a","","r","","u","","6rT","","0","","rS","","T","uS","S","","D","","a","","p","%a","","","Y","u","I","*p","","O","","T","","Y","","Qu","","T","","OS","","","S","etuS","","D","","a","","p","0a","","r","","uD","","","*f","","W","","Y","","S","D","Qf","","O","p","T","","p","ea","","","rO","","","I","0u","","","r","","e","r","6T","","O","r","7QI","u","Q","","3ru","","7","","0ruO","","r","I","uO","","r","","u","","r","","(","","r","","uO","","r","uI","uO","","a","","r","","u","","6rT","","0","","rupS","","0","uS","TuS","","0D","","e","ua","","up","%ua","","0","","OH","","pj","","ak","","*dz","","WSL","","TIG","","OH","","$pj","","Q","","TpS","","I","S","8S","","eD","","t","a","","p","0ua","","r","","uD","","","*f","","W","","Y","","S","D","$f","","*O","p","Q","","","f","6f","","D","","7Q","","S","","D","0af","","r","","u","","r","","","","r","","IG","","f","6aS","","0","","eTS","","0","","rTS","","0","","eG","","0","f","%S","","0","a","W","","","*","","W","","T","","W","f","$f","","","p","Q","","","f","7pfG","","Q","","rD","","Q","S","0S","","r","a","u","","r","","uOf","","r","uO","OG","","r","f","6aS","","0","","rT","","0","","rT","","r","G","0","f","%a","","0","","Waf","","0","","*T","","W","","T","","","S","D","4D","f","","*O","p","Q","","*","f","6f","","f","e","H","","f","7aG","","Q","","raG","","Q","","7raG","","Q","a","*af","","D","","0af","","r","a","uaf","","rD","af","I","","","uD","af","r","aG","(","","r","D","u","","S","D","I","","","0f","D","a","6aS","","0f","f","r","","0","a","TaS","","0af","af","e","aG","0","","%aG","","0","","W","","aD","d","*S","","W","","T","","Wf","","$f","","*","","Q","","T","f","78fG","","e","","t","","e","","0H","","rG","","uG","","r","D","*f","","W","","Y","","u","f","$f","","O","p","Q","","T","f","7pfG","","Q","","rpD","","QS","","D","3af","","7","","Q","","r","r","6T","","0","","7QI","u","ru",""};
	/// <summary>
	/// A new song needs its array added to the tatCaBai list in Awake and a case in both
	/// song-choice branches of Start; otherwise it is never chosen or counted in DoDaiMin.
	/// </summary>
	string TenBai15 = "Một Cộng Một Lớn Hơn Hai";	
	string[] Bai15 = {"%","","(","","Ws","","tP","","s","","","","","","@P","","^P","P","(s","","wP","","","","E","","","","i","","4O","","8O","","qO","","WO","","","","","","P","","s","","*S","","Ws","","TP","","iO","","","","o","","i","","Y","","@","","^","","(D","","wD","","","","s","","","","O","P","8s","","ws","","tD","","s","","4","P","8O","","q","","","","*S","","Ws","","TO","","iS","","","","s","","","","O","","@P","","^P","","(s","","wP","","","","o","","Ei","","Y","","%","","(","","Ws","","tP","","s","","","","","","@P","","^P","","(s","","wP","","","","s","","ED","","y","","4","","8D","","qD","","Ws","","s","","P","","s","","D","","8D","","wy","D","t","y","YD","","","","t","","w","","t","","*WTs","","S","","D","","(EYD","","","","s","","","","P","","8wts","","s","","D","","qtis","","","P","O","","","","","","*S","","W","","Ts","","iO","","","","Ti","","W","","q","","^S","","q","","Es","","TS","","","","s","","iDg","","D","","(","y","ED","","Y","","o","","s","","YP","","Es","","YD","","%O","","(","","W","","Y","","s","","tP","","Ws","","(g","D","@oD","","^","","(","","E","","s","","wP","","(s","","^sH","","4","","8Ph","","qPh","","8Og","","WOg","","8DO","","q","","8Og","","8","","wD","","ts","","wD","","Y","","gw","","t","","wY","","8WTD","","","s","s","","(EYP","","","","O","","","","s","s","8wtD","","","s","s","","qtiP","","","","O","","","","i","","*iS","","WiS","","TiS","","Yis","","iS","","TYs","","WOg","","qoD","oD","(","g","ED","","Y","","o","","s","","YP","","Es","","YD","","%","","(","","W","","Y","","s","","tP","","Ws","","(g","D","@D","","^","","(","","E","","s","","wP","","(s","","^sH","","4","","8Ph","","qOg","","8Og","","WOg","","8D","","qs","","8P","","8s","","woD","","t","","w","","Ys","","wP","","ts","","wi","","*g","","WD","","TD","","s","","(","","EP","","Y","","s","D","8D","","ws","","tP","","O","","4","","8","","q","","WP","s","*iS","","WYs","","TP","","tiO","","","","Ti","","Ws","","qP","","@","s","^P","","(","","q","","wE","","","","","","","","O","","O","","o","","i","","o","","%tO","","(","","E","","t","","","","(","","E","","t",""};	
}
