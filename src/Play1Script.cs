/*
 * Runs one round of a falling-tiles piano game: twenty tile buttons, in five groups of four that
 * move together as rows, scroll down at Speed, and the player taps the black tiles from the lowest
 * up. Start picks a song from PlayerPrefs, and Init decides how many tiles each step needs. Each
 * step's characters then become two-digit codes, which ChuyenMau plays once a step is fully
 * tapped. Update moves the rows, refills a row that has left the screen from RanDArray, and ends
 * the round on a missed tile or a slow second tap; the ButtonNClick handlers end it on a wrong or
 * out-of-order tap. At the end Update adds the score to the diamonds, keeps the best score and
 * shows the game-over canvas, while a static flag and PlayerPrefs let replays reuse the loaded
 * sounds until HomeClick frees them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Tiles are Button1 to Button20. Group n covers Button(4n-3) to Button(4n), so groups start at
/// Button1, 5, 9, 13 and 17, and the column of a tile is its place in its group, 1 to 4. The four
/// column flags Kt5 to Kt8 are shared by all groups: Button1, 5, 9, 13 and 17 all set Kt5, and the
/// last tile of each group sets Kt8.
/// </summary>
public class Play1Script : MonoBehaviour {
    /// <summary>
    /// Tile state is read from which sprite an Image holds, compared by reference: BlackS is a tile
    /// to tap, WhiteS an empty tile and BlueS a tapped one. RedS is the blink colour and the normal
    /// end image, and GreenS the end image for a new best. If two of the tested sprites were the
    /// same asset, the == tests in the handlers and in Update could not tell the states apart.
    /// </summary>
    public Sprite BlackS;
    public Sprite WhiteS;
    public Sprite TranS;
    public Sprite BlueS;
    public Sprite RedS;
    public Sprite GreenS;
    /// <summary>
    /// bti and imi belong to BlinkB and the end screen. EasyGO's Text shows the best-score line or
    /// NEW BEST SCORE, and ScoreGO's Text shows the round's score once it ends.
    /// </summary>
    private GameObject bti,btj,ImageGO,TextGO,EasyGO,HardGO,ScoreGO;
    UnityEngine.UI.Image imi,imj;
    /// <summary>
    /// Scratch references: gox and imx hold the tile a handler is working on, and gox1 and imx1 the
    /// other tile it compares against. Every handler and Update overwrite them, so they carry no
    /// meaning from one call to the next.
    /// </summary>
    GameObject gox,gox1;
    UnityEngine.UI.Image imx,imx1;
    /// <summary>
    /// Assigned in Start from the first four AudioSource components on this object, in component
    /// order.
    /// </summary>
    AudioSource ClickS,FinishS,FailS,HSS;
    /// <summary>
    /// Awake lowers this from 9999 to the smallest length among Bai1 to Bai7.
    /// </summary>
    private int DoDaiMin = 9999;
    /// <summary>
    /// Shows the chosen song's TenBai text.
    /// </summary>
    UnityEngine.UI.Text textSong;
    /// <summary>
    /// Seconds allowed between the two taps of a two-tile step before Update ends the round.
    /// </summary>
    float TGGiuaHaiPhim = 0.2f;
    /// <summary>
    /// Index of the song step whose tiles were placed most recently. It starts at 3 because the
    /// four black tiles Start places stand for steps 0 to 3, and Update advances it before placing
    /// the tiles of a refilled group.
    /// </summary>
    public int BienChayMau=3;
    /// <summary>
    /// Index of the RanDArray entry used last. Update increments it before reading, so the first
    /// refill reads entry 4 and entries 0 to 3 stay matched to the tiles Start places.
    /// </summary>
    public int PosRD = 3;
    /// <summary>
    /// PlayerPrefs key of the best score for the current mode: Start sets HighScorePlay1 for Hard
    /// and HighScorePlay0 for Easy, and Update reads and writes it when the round ends.
    /// </summary>
    string HIGHSCORE = "HighScorePlay1";   
    private float TGChuyenMau;   
    /// <summary>
    /// CanPlay holds the tiles, CanGuide the start hint, CanGO the game-over screen, CanQuit the
    /// pause dialog and CanWait a short screen before the interstitial.
    /// </summary>
    Canvas CanGO, CanPlay, CanGuide, CanQuit, CanWait;   
    /// <summary>
    /// Filled in Start with every AudioSource on this object; Start reads indices 0 to 3, so four
    /// are needed.
    /// </summary>
    private AudioSource[] Au;
    /// <summary>
    /// Set after the first tap of a step that needs two tiles, with TGPhim1 holding the time of
    /// that tap. Update ends the round if the second tap has not cleared it within TGGiuaHaiPhim.
    /// </summary>
    private bool KTPhim1;
    private float TGPhim1;   
    /// <summary>
    /// Set when the round ends with a new best; Update then flickers the NEW BEST SCORE text every
    /// frame.
    /// </summary>
    private bool KTHighScore;
    /// <summary>
    /// Tiles needed per song step, 1 or 2, built by Init and indexed by both BienChay and
    /// BienChayMau.
    /// </summary>
    public int[] MotHai;
    /// <summary>
    /// DoDaiBai is the number of steps in the chosen song. BienChay is the step the next completed
    /// tap will play; ChuyenMau advances it and wraps it to 0 after the last step, so the song
    /// loops.
    /// </summary>
    public int DoDaiBai,BienChay;
    /// <summary>
    /// Seconds after the round ends before the game-over canvas replaces the play canvas.
    /// </summary>
    private float tgblink = 1.5f;
    private float DemBlink;
    /// <summary>
    /// Time.time when the round ended. The blink, the wait canvas, the interstitial and the
    /// game-over canvas are all timed from it.
    /// </summary>
    public float BDDemBlink;
    /// <summary>
    /// While KTBlink is set, Update calls BlinkB every frame on the tile named by ButtonBiBlink.
    /// The tile alternates between RedS and MauBiBlink, which is WhiteS for a wrong tap on an empty
    /// tile and BlackS for a missed or out-of-order tile.
    /// </summary>
    private bool KTBlink;
    public string ButtonBiBlink;
    public Sprite MauBiBlink;
    /// <summary>
    /// One point per black tile tapped, not per step; a two-tile step adds 2. At the end Update
    /// adds it to the Diamonds total.
    /// </summary>
    public int CrScore;   
    /// <summary>
    /// BatDau turns on at the first tap of Button6 while BienChay is 0. KetThuc ends the round and,
    /// once set, is never cleared in this class; a new round reloads the scene.
    /// </summary>
    public bool BatDau, KetThuc;
    public float TongTG;   
    /// <summary>
    /// KTChuyenNguoc asks Update to run the missed-tile ending. Kt5 to Kt8 mark which columns have
    /// been tapped since the last completed step, and ChuyenMau clears them all.
    /// </summary>
    public bool KTChuyenNguoc, Kt5, Kt6, Kt7, Kt8;
    /// <summary>
    /// Vertical gap from Button100 up to Button20, measured in Awake. Update lifts a group that has
    /// dropped past Button100 by this much.
    /// </summary>
    public float kcc;
    private UnityEngine.UI.Text textnewbest;
    private Vector3 Vt3Tam1;
    private Vector3 Vt3Tam;
    /// <summary>
    /// Vertical spacing from Button1 to Button5, measured in Awake and used to lift all tiles one
    /// row in the missed-tile ending.
    /// </summary>
    private float kc;
    private UnityEngine.UI.Text TextDM;
    /// <summary>
    /// Count of songs with their Buy flag set, used only for the random pick in Start.
    /// </summary>
    private int SoBaiUnlock;
    /// <summary>
    /// Guard so the interstitial is shown at most once per round; Start clears it.
    /// </summary>
    private bool kthienqc;
    public bool EasyM;
    /// <summary>
    /// The chosen BaiN array itself, not a copy. Start rewrites its entries in place into digit
    /// codes, so the entries are characters only until that loop has run.
    /// </summary>
    private string[] BaiDuocChon;
    public int ktint;
    public bool KTDiChuyen;
    /// <summary>
    /// Downward speed of all tiles in units per second. Start derives it from the screen height,
    /// and any end of the round sets it to 0.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Makes the end-of-round scoring in Update run once.
    /// </summary>
    private bool KTSetKetThuc;
    /// <summary>
    /// Button1's starting position, taken in Awake. The missed-tile ending puts the missed group
    /// back at this height.
    /// </summary>
    private Vector3 Vt3Day1;
    /// <summary>
    /// subject and body are the extras that ShareAndroidText puts into the share intent.
    /// </summary>
    string subject = "Son Tung MTP Piano Game";
    string body = "Son Tung MTP Piano Game"+" GooglePlay: " + "https://play.google.com/store/apps/details?id=obvevik.pianogosontungmtp";
    /// <summary>
    /// Column numbers 1 to 4 for placing black tiles, 101 entries read in a ring through PosRD.
    /// Awake fixes the first four and keeps neighbouring entries different, the last and first
    /// included, so the two tiles of a two-tile step never share a column.
    /// </summary>
    public int[] RanDArray;      
    /// <summary>
    /// Each TenBaiN is the text put into TextSong when BaiN is chosen.
    /// </summary>
    private string TenBai1 = "Lạc Trôi";
    /// <summary>
    /// Each entry is one song step. Each character of an entry is a sound that CharToNum turns into
    /// a two-digit index, and an empty entry is a step that still needs a tile but plays nothing.
    /// In Hard an entry of two or more characters needs two tiles.
    /// </summary>
    private string[] Bai1 = {"u","o","p","0","ep","0o","tp","0","of","0","6","0","e","r","td","rf","uh","rf","3d","7",
                            "0d","7f","wa","7","0o","7","3u","7","0","w","r","wup","rup","wo","2up",
                            "6","9f","6","qd","6","9","6p","2h","6","9","6","qpd","6pd","9pd","6s","3d","7a",
                            "0","w","r","wu","ro","w","0fhkx","","o","u","ru","us","wua","o","6p","0","eh","0j","th","0",
                            "ef","0","6h","0","e","t","ud","tf","odh","j","3h","7","0d","7","wf","7","0s","7","3d","7",
                            "0","w","r","wf","yud","ws","2p","6","9","q","e","q","y","qo","2p","6s","9os","of","qof",
                            "6d","9od","6s","3od","7a","0","w","r","wu","ro","w","0f","w","r","0xvn",
                            "","6s","0s","s","ae","0p","ts","0p","e","0","6","0","e","ro","tp","ros","tod","r","3a","7a",
                            "a","0p","wo","ra","wo","u","w","3","7","0","w","r","w","@","(","2s","6os","9a","qp","es","qp",
                            "y","q","2","6","9","q","e","qo","tp","qh","3f","7","0","7","w","7od","0","7","3f","3","3","3","3",
                            "3z","3x","3zv","3x","6b","0","ex","0x","tx","0","ez","0","6z","0x","ex","t","wz","tx","pzv","tb",
                            "3v","7","0x","7x","wx","7","0z","7","3z","7","0","wz","rz","wl","zw","wx","2z","6l","9j","q","e",
                            "q","y","q","2","6","9","6jz","q","6x","9z","6l","3z","7k","0","w","r","u","","o","w","0fhkx","h","flr","k","h",
                            "f","efj","u","p","u","s","u","pb","u","e","u","p","a","f","p","u","efj","u","p","u","a","u","pb","u","e","u","p",
                            "a","s","",""};
    /// <summary>
    /// Title text shown when Bai2 is chosen, by BaiChon 2 or by the random pick landing on Buy2.
    /// </summary>
    private string TenBai2 = "Chúng Ta Không Thuộc Về Nhau";
    /// <summary>
    /// Many entries here are empty; each still costs one tile and one step, so the tiles keep
    /// falling through rests while ChuyenMau plays nothing.
    /// </summary>
    private string[] Bai2 = {"0wr","","p","","p","","p","a","qets","","","","","","p","a",
                            "s","","s","a","","a","p","","wrya","","","","","","","","o",
                            "","p","","a","","etus","","","","","","s","s","s","s",
                            "","s","d","","f","","p","","","","o","","","","0wr","",
                            "o","","p","","a","","qets","","","","","","p","a","s","",
                            "s","s","s","a","","p","wrya","","","","","","","","o","p",
                            "a","","etus","","","","","","s","s","s","s","",
                            "s","d","","f","","p","","","","o","","","","0wr","","s",
                            "","s","","a","","qetp","","s","","d","","f","","s","s","",
                            "d","","f","p","","wry","","o","","","","","","","","s","s",
                            "s","","p","","etup","","s","","d","","f","","p","s","",
                            "d","","f","p","","","","o","","","","","","0wrd","","","",
                            "d","","s","s","","qtes","","","","","","","","f","","f",
                            "f","f","","g","f","wryd","","","","","","","d","d","","","f","d",
                            "s","p","","etus","","","","s","","","","","","a","","p","",
                            "","a","o","","","","","","","0wrh","f","","d","s","","p","",
                            "4ets","","","4et","","","4et","","h","4etf","","d","4ets",
                            "","p","","5ryd","","","5ry","","5ry","","h","5ryf",
                            "","d","5rys","","p","","6tus","","","6tud","","",
                            "6tuf","","h","6tuf","","d","6tus","","p","","6tud","",
                            "","6tu","p","","6tu","","f","0wrd","","s","0wrs","",
                            "p","","4ets","","","4et","","","4et","","h","4etf",
                            "","d","4ets","","p","","5ryd","","","5ry","","5ry",
                            "","h","5ryf","","d","5rys","","p","","6tus","","",
                            "6tud","","","6tuf","","h","6tuf","","d","6tus","","p",
                            "","6tud","","","6tu","p","","6tu","","f","0wrd","",
                            "s","0wrs","","p","","4eta","","","4et","s","","4eta",
                            "","","4et","a","","4et","","s","","5rya","","","5rys",
                            "u","5rya","","h","5ryf","","d","5rys","","p","","6tua",
                            "","","6tu","s","","6tua","","","6tu","a","","6tu","","s",
                            "","6tua","","","6tus","","","6tua","","h","0wrf","","d",
                            "0wrs","","p","","4eta","","","4et","s","","4eta","","","4et",
                            "a","","4et","","s","","5rya","","","5rys","u","5rya","","h",
                            "5ryf","","d","5rys","","p","","6tua","","","6tu","s","","6tua",
                            "","","6tu","a","","6tu","","s","","6tua","","","6tus","","",
                            "6tua","","a","0wra","","a","0wr","","a","","qet","","","qet",
                            "","","qet","","","qet","","","qet","","","","wry","","","wry","","",
                            "wry","","","wry","","","wry","","","","etu","","","etu","","","etu",
                            "","","etu","","","etu","","","","etu","","","etu","","","etu","","","0wr","",""};
    /// <summary>
    /// Title text for Bai3.
    /// </summary>
    private string TenBai3 = "Buông Đôi Tay Nhau Ra";
    /// <summary>
    /// Same format as Bai1; entries of three letters such as the first still need only two tiles in
    /// Hard, and all three sounds play when the step completes.
    /// </summary>
    private string[] Bai3 = {"qtp","","h","d","","h","a","h",
                            "owy","","","h","j","h","d","a",
                            "o0r","","h","d","h","a","s",
                            "eu","","","p","s","a","p",
                            "o","pq","t","hi","d","","h","a","h",
                            "ow","y","o","h","z","","a","p",
                            "o0","r","uh","d","","h","a","s",
                            "e","u","p","a","s","","","s",
                            "fq","dt","si","p","s","","t","p",
                            "sw","dy","do","s","d","a","p","o","d0",
                            "r","ou","u","o","","r","u","o6","p0","pe",
                            "o","p","","s0","s","fq","dt","si","p","s",
                            "","t","s","sw","dy","do","h","h","f","dy",
                            "s","de","u","pf","p","","u","p","a","s","",
                            "p","o","p","f","f","d","fq","t","pi","o",
                            "p","","tu","","sw","dy","do",
                            "s","d","d","dy","s","d0","r","ou","u","o","","ur",
                            "sw","se","su","sp","d","s","u","s","d","fq","dt",
                            "sq","a","s","t","s","d","dw","dy","do","f","s","y",
                            "p","o","sq","t","ij","h","lq","tz","xi","l","zw",
                            "y","o","ax","d","h","z","v","","","","","l","x",
                            "bq","t","v","i","xp","sz","l","p","j","zw","y","o",
                            "ax","d","","","","b0","r","v","u","xo","za","l",
                            "o","z","le","u","p","a","s","","u","","bq","t","v",
                            "i","xp","zs","l","p","j","zw","y","ko","l","a","z","d",
                            "l","ka","h","b0","r","v","u","xo","za","l",
                            "o","z","le","u","p","a","s","l","xu","v","bq","t",
                            "vi","zt","p","v","kt","v","hw","y","o","yv",
                            "ab","v","zy","k","h0","r","vu","zr","o","v","kr",
                            "l","e","u","p","uj","le","ku","jp","hu","jq","t",
                            "iv","zt","q","vt","ki","t","hw","y","o","yv","mw",
                            "y","ok","jy","h0","r","uv","zr","0","vr","ku",
                            "","","leup","","","","",""};
    /// <summary>
    /// Title text for Bai4.
    /// </summary>
    private string TenBai4 = "Như Ngày Hôm Qua";
    /// <summary>
    /// Uses upper-case and symbol characters. CharToNum gives these their own codes, and M and ?
    /// map to 61 and 62, which are not below s.Length, so ChuyenMau plays nothing for them.
    /// </summary>
    private string[] Bai4 = {"9","I","","o9","","I","","3","$",
                            "u","","I$","","u","","5","6","y","","T7","","y","","7r",
                            "6e","T","","y7","","u*","","u",
                            "9","I","","o9","","I","","3","$",
                            "T","y$","","u","","5",
                            "6","y","","T7","","y","","7",
                            "6","T","","I7","G","*","f","","d9",
                            "yI","d","d9","d","yI",
                            "f","G3","f$","eT","","f$",
                            "f","eT","G","f5","6d","yI","d","z7",
                            "z","LyI","k","L7","j6","Tu","","y7","G","u*",
                            "G","jI","k5","ry","f","G5","f6",
                            "Tu","f","G3","j$","GTu","f","d$","",
                            "dTu","f","G","a3","dry","d","3","d",
                            "dry","d","f","","eTu","eTu","f","GQeT","",
                            "f","","d9","yI","d",
                            "d9","d","yI","f","G3","f$","eT","",
                            "f$","f","eT","G","f6","d7","yI","d",
                            "z7","z","LyI","k",
                            "L7","j6","Tu","","y7",
                            "G","fu*","G","jI","k5","ry","f","G5","f6",
                            "Tu","","G3","j$","LTu",
                            "L","z$","","zTu","x","C2","v3","Cry","z","k3",
                            "z","ry","C","6","Tu","","6","","Tu","",
                            "6","eTI","","","","z","L","k","",
                            "8j","yI","j","9j","j",
                            "yI","k","3z","$x","eT","","$",
                            "x","eT","C","6x","7z","yI","z",
                            "7z","z","4I","x","7C","6L","Tu","","7y","z","*uL","k",
                            "Ij","5k","ry","k","5C","6C","Tu","k","3","$j","Tu","j",
                            "$z","z","Tu","k","j","3k","ry",
                            "z","3z","z","ryx","C","z","x","eTu","eTu",
                            "","QeTz","L","k","","9j","","yI","j",
                            "9j","j","yI","k","3z","$x","eT","",
                            "$","x","eT","C","6x","7z","yI","?","7","?","yIM","n",
                            "7M","6b","Tu","","7y","7","*uL","k",
                            "Ij","5k","ry","n","5",
                            "6b","Tu","C","3","$x",
                            "Tub","x","$C","","Tu","x","2C","3k","ry",
                            "z","3z","z","ry","x","C","x","eTu",
                            "eTu","","QeTz","L","k","z","9eyIz","","","","",""};
    /// <summary>
    /// Title text for Bai5.
    /// </summary>
    private string TenBai5 = "Chắc Ai Đó Sẽ Về";
    /// <summary>
    /// A character that CharToNum does not list becomes 99, which the s.Length check in ChuyenMau
    /// skips; the rest of that entry still plays.
    /// </summary>
    private string[] Bai5 = {
                            "st","o","h","o","s","t","o","h","o","s","r","o","h","o","s",
                            "r","o","h","o","s","e","o","h","o","s","e","o","h","o","s",
                            "w","o","h","d","wh","ft","o","d","s","f","h","fr","o","d","a","f","h",
                            "je","u","j","o","j","jp","h","g","h0","u","o","d","o","w","u","o","a","f",
                            "h","jq","t","jo","jp","kw","y","a","kp","j","k0","r","ky","o","l","le","u",
                            "o","s","j","k","l9","e","lt","q","l","l0","t","ki","jt","hw","y","o","d","h","z",
                            "v","f8","w","dy","u","fo","u","ht","o","s","h","o","f7","w","dr","u","fo",
                            "u","hr","o","a","h","o","j6","0","jw","t","u","jt","je","u","h","p","g",
                            "h0","u","o","d","o","w","u","o","a","f","h","jq","t","oj",
                            "t","oj","t","wk","y","a","y","pk","jy","k0","r","yk","o","za","y",
                            "l6","0","w","t","uj","p","k","lq","t","ul","p","ls","l9","e","lt","i","zp",
                            "t","z5","9","q","r","y","o","w","y","i","o","a","d","f8","w","fu","w",
                            "fy","w","h0","w","t","w","yf","w","d7","w","dy","w","dt","w","h9","w","r","w",
                            "tf","w","d","s6","0","sw","t","su","t","se","u","d","o","f","a0","r",
                            "y","oa","s","aw","u","o","a","p","o","pq","t","ip","t","is","t","dw",
                            "y","o","y","oa","p","o0","r","ou","r","ua","r","se","u","w","s","d","f","g9","e","gt","i",
                            "gp","t","gq","t","uh","o","fu","t","d5","9","dw","r","fy","o","dw","y","i","o",
                            "a","d","f8","w","fu","w","fy","w","ht","o","s","h","f","d7","w","dr","y","do",
                            "y","hr","o","a","h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d","f3","7","h9","w",
                            "hr","u","h0","r","y","o","f","d","f4","d","fqe","d","pqe","s8","qe",
                            "f6","d","f8","d","ftu","d","o7","s6","0","w","t","d","f","g9","e","gt","i","gp","t",
                            "hq","t","u","p","fu","t","d5","9","q","r","y","o","s","d",
                            "jq","t","i","s","g","j","kw","y","ji","a","h","G","h0","r","y","o","f","h",
                            "Jw","u","jo","P","h","g9","e","y","g","fe","g","h0","t","u","s","gw","h",
                            "jq","t","hq","gt","fe","y","o","g","f","dw","y","o","s","d","h",
                            "f8","w","dy","u","fo","u","ht","o","s","h","o","f7","w","dr","u","fo",
                            "u","hr","o","a","h","o","j6","0","jw","t","u","jt","je","u","h","p","g",
                            "h0","u","o","d","o","w","u","o","a","f","h","jq","t","oj",
                            "t","oj","t","wk","y","a","y","pk","jy","k0","r","yk","o","za","y",
                            "l6","0","w","t","uj","p","k","lq","t","ul","p","ls","l9","e","lt","i","zp",
                            "t","z5","9","q","r","y","o","w","y","i","o","a","d","f8","w","fu","w",
                            "fy","w","h0","w","t","w","yf","w","d7","w","dy","w","dt","w","h9","w","r","w",
                            "tf","w","d","s6","0","sw","t","su","t","se","u","d","o","f","a0","r",
                            "y","oa","s","aw","u","o","a","p","o","pq","t","ip","t","is","t","dw",
                            "y","o","y","oa","p","o0","r","ou","r","ua","r","se","u","w","s","d","f","g9","e","gt","i",
                            "gp","t","gq","t","uh","o","fu","t","d5","9","dw","r","fy","o","dw","y","i","o",
                            "a","d","f8","w","fu","w","fy","w","ht","o","s","h","f","d7","w","dr","y","do",
                            "y","hr","o","a","h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d","f3","7","h9","w",
                            "hr","u","h0","r","y","o","f","d","f4","d","fqe","d","pqe","s8","qe",
                            "f6","d","f8","d","ftu","d","o7","s6","0","w","t","d","f","g9","e","gt","i","gp","t",
                            "hq","t","u","p","fu","t","d5","9","q","r","y","o","s","d",
                            "s8","w","at","w","sy","w","ou","w","sy","w","at","w","s6","0","at","0","sr","0","oe","0","sr",
                            "0","ae","0","s4","8","ae","8","sw","8","oq","8","sw","8","ae","8","d5",
                            "9","r","9","se","9","fw","9","ge","9","dr","9","h8","w","at","w","sy",
                            "w","uo","w","fy","w","dt","w","f6","0","at","0","sr","0","eo","0","gr","0",
                            "fe","0","g4","8","ae","8","sw","8","fq","8","dw","8","se","8",
                            "d5","9","ar","9","se","9","ow","s9","a5","p4","hqe","hqe","h6","fqe","dqe","d0","fru","hru",
                            "f6","d","fet","et","g9","f","syi","fyi","gq","f","sqi","dqi","d5","wr",
                            "wr","h7","wr","wr","f8","w","fu","w","fy","w","h0","w","t","w","fy","w",
                            "d7","w","dy","w","dt","w","h9","w","r","w","ft","dw","s6","0","sw","t",
                            "su","t","se","u","d","o","f","a0","r","y","oa","s","aw","u","o","a","p",
                            "o","pq","t","i","t","is","t","dw","y","o","y","ao","py","o0","r",
                            "uo","r","au","r","se","u","o","s","d","f","g9","e","gt",
                            "i","gp","t","gq","t","ju","p","hu","t","h5","9",
                            "hw","r","jy","o","hw","y","i","o","a","d",
                            "f8","w","fu","w","fy","w","ht","o","a","h","f",
                            "d7","w","dr","y","do","y","hr","o","a",
                            "h","f","h","j6","0","jw","t","ju","t","je","u","h","o","d",
                            "f3","7","h9","w","hr","u","h0","7","r","y","o","f","d","f4","d","fqe","d","pqe",
                            "s8","qe","f6","d","f8","d","ftu",
                            "d","o7","s6","0","w","t","d","f","g9","e","gt",
                            "i","gp","t","hq","t","u","p","fu","t","d5",
                            "9","q","r","y","o","s","d",
                            "s8","w","u","aw","y","w","ot","w","y","u",
                            "i","o","s6","0","e","a0","r",
                            "0","ot","0","r","0","u","i","s4","8","e",
                            "a8","w","8","oq","eu","ti","wo","s","v","x",
                            "ml\uFEFF"};
    /// <summary>
    /// Title text for Bai6.
    /// </summary>
    private string TenBai6 = "Âm Thầm Bên Em";
    /// <summary>
    /// Letter case matters in these entries: E and e, P and p and so on map to different codes in
    /// CharToNum.
    /// </summary>
    private string[] Bai6 = {"Eyi","Eyi","d","d","dEyi","d","g","Eyi","P","seti","eti",
                            "d","d","deti","d","g","eti","P",
                            "PwEy","J","jwEy","g","wEy","wEyP","P","9qe","9qes","s","qet","qet",
                            "i","i","d(EY","D(EY","g","9qe","9qe","i","i","dEyo","seti",
                            "PwEy","wEy","D8(w","d","P8(w",
                            "o","P(wE",")wE","s","sqet","qet","qet","qet","Eyi","Eyi","d",
                            "d","dEyi","d","g","Eyi","P","seti","eti","d","d",
                            "deti","d","g","eti","P",
                            "PwEy","J","jwEy","g","wEy","PwEy","P","9qe","s9we",
                            "s","qet","qet","o","o","d(wE","D(wE",
                            "g","9qe","9qe","i","i","dEyo","seti","PwEy","wEy","D8(w","d","D",
                            "8(w","d","D(wE",
                            "d","D*wE","h","gqwt","q","gtis","e","cti","Pqt","s","d^","E","gyi",
                            "E","l^","z","jti","hE","gq","e","tips","g","e","til","c","tiP","s","dw","E",
                            "gyo","E","lw","zyo","lE","q",
                            "e","ti","e","p","lti","ze","Z(","E","zY","ZE","9","z","Zey","c","Eyi",
                            "z","lwti","Jw","E","yo","E","8Z","z(","J",
                            "wt","(","h","Z(","zw","l","EY","z","w","l","q","e","tios","g","e",
                            "ticlj","qetP","s","d^","E","gyi","E","^l","z","jyi","h",
                            "gq","e","yi","e","p","yiP","s","dw","E","yol","E","wl","E",
                            "zyo","lE","q","e","yi","e","p","lyi","z","Z(","w","zEY","Z","9",
                            "z","Zey","c","Eyo","z","leti","JwEy","w","yo","E",
                            "Z8","z","J","wt","(","h","Z(","z","l","EY","z",
                            "w","l","q","e","ti","e","J","J(EY","j","h","j","J^qE"};
    /// <summary>
    /// Title text for Bai7.
    /// </summary>
    private string TenBai7 = "Nắng Ấm Xa Dần";
    /// <summary>
    /// Mostly upper-case keys; for example S maps to 37 while s maps to 36.
    /// </summary>
    private string[] Bai7 = {"S6","u0","pe","ST","ka","Ga","7","Q","r","Y",
                            "GC","xf","ZDI","LS","ka%","(","E","r","YG","H","H",
                            "j*","W","TH","f","7","Qa","ar","S","6","0","e","TLfj",
                            "nCk","CG","7","Q","r","Y","CG","xf","ZDI","LS","ka%","(","W","r","jY","H","f*",
                            "W","TD","f","7","fQ","fr","D","S6","0",
                            "e","STup","f","f","D","a7","Q",
                            "r","aYI","D","DI","S","aO%",
                            "(","Wa","Or","a","D","DY","S","H*","SW","fT","H","H","H7","SQ","f7",
                            "D","S5","0","e","STup","f","f","D","a7","Q","r","aYI","D",
                            "DI","S","aO%","(","aW","Or","a","D","DY","H*",
                            "W","TG","f7","DQ","Dr","S","S6","0","eS","Ta",
                            "S","S","a","D7","DQ","Sr","DY","D",
                            "DI","S","a%","O(","OW","Ir","I","a","aY","O","f*","SW","ST",
                            "f","f","f7","DQ","Sr","a","6","0","eS","aT","S",
                            "S","a","D7","DQ","Sr","DY","D",
                            "DI","D","f","G%","(","DQ",
                            "Or","a","D","DY","S","H*","W","GT","G7","fQ","Dr","S",
                            "H6","0","Ge","T","f","S","f","G",
                            "G7","Q","r","Y","D","D","DI","S","D%","S(","DW","Sr","D",
                            "D","DY","f","f*","W","T","7",
                            "QS","fr","G","H6","0","eG","T","f","S","f","G","G7","Q","r","Y",
                            "D","DI","S","D%","(O","aW","r","D","O","aY","S","S*","W","T","f","G",
                            "H7","GQ","fr","S","H6","S0","fe","T","H","G","f",
                            "G","G7","HQ","Sr","aY","I","G%",
                            "O(","aW","r","G","f","DY","f","f*","fW",
                            "DT","S","7","SQ","fr","k","H6","G0","He",
                            "T","H","G","H","G","G7","H","GQ","Gr",
                            "H","GY","GI","G","G","f","f%","G",
                            "f(","f","GW","fr","G","f","GY","f","f*","W","T",
                            "f","G","H7","GQ","fr","D","S6","0","e","jfST","Ljf",
                            "GDa","7","Q","r","fY","G","H","G",
                            "DI","S","a%","(","W","arYO","GDa","Y","fS",
                            "*","W","T","f","G","H7","GQ","fr",
                            "D","S6","0","e","TSfj","Ljf","GDa","7",
                            "Q","r","Yf","G","H","G","DI","S",
                            "f%","G","fY","f","GW","fr",
                            "G","f","GY","f","f*","W","T",
                            "f","G","H7","GQ","fr","D","S6","e","T","f","f",
                            "D","a7","Q","r",
                            "aYI","D","DI","S","aO%","(","Wa","Or","a","D","DY","S","H*","SW","fT",
                            "H","H","H7","SQ","fr","D","S6","0","e",
                            "STup","f","f","D","a7","Q",
                            "r","aYI","D","DI","S","aO%","(","aW","Or","a","D","DY","S",
                            "H*","W","GT","f7","DQ","Dr","S","S6","0","e","T"};
    /// <summary>
    /// Title text for Bai8.
    /// </summary>
    private string TenBai8 = "Em Của Ngày Hôm Qua";
    /// <summary>
    /// No empty entries, so in Hard every entry of two or more characters, from index 4 on, asks
    /// for two tiles.
    /// </summary>
    private string[] Bai8 = {"9","e","y","qg","l","g","f","8","wf","ft","fy",
                            "l","f","d","^","q","E","8","w","t","4","8","q","w",
                            "e","9","e","y","g","l","g",
                            "f","8","wf","ft","f","l","f","f","d","^","q","E","8",
                            "w","t","2","6","9","0","q","p",
                            "d","fq","g2","f6","f","9","dq",
                            "g","2","9","qg","eh",
                            "f1","f8","d","0","s","w","f","1","8","0f","g","fw","d","4","^g",
                            "h","g1","f","1","5s","d8",
                            "5","s","4","8p","q","8","4","8p","dq","f8","g2","f6","f",
                            "d9","g6","2","6g","g9",
                            "l","1","4f","f8","g4","h","h4","h8","l","d4","d","g","4","f","1","5s",
                            "d8","d","29","d","d","d",
                            "j","h","g","h","dj2","6","9","dj","q",
                            "2sh","9","qsh","e","of1","8",
                            "0","w","t","1j","h8","g0","hw","dj","^","dj","q","1dh",
                            "8","0hl","w","sj4","8","q","e","4j",
                            "hq","ge","ht","dj2","9","q","dj","e","dh2","9",
                            "qdh","e","1of","8","0","e","1j",
                            "h8","g0","h","h","g^","g^","q","1f","8","0s","w","d2",
                            "6","9","q","y"};
    /// <summary>
    /// Title text for Bai9.
    /// </summary>
    private string TenBai9 = "Không Phải Dạng Vừa Đâu";
    /// <summary>
    /// Entries may carry characters outside CharToNum's table; each becomes 99 and is skipped at
    /// play time, so an entry made only of such characters sounds like a rest.
    /// </summary>
    private string[] Bai9 = {"O*W","T","u","O","T","u","O","T","O","T","u","O","T","u",
                            "O","T","I%(W","r\u00AD","Y","I","r","Y","I","r","I","r","Y",
                            "I","r","Y","I","r","u$Q","e","T","u","\u00ADe","T","u","e","u","e",
                            "T","u","e","T","u","e","I%(W","r","Y","I","r","Y","I\u00AD","r",
                            "a","H*WT","S","f","S","H","S","f","S","H","S","f","S","H",
                            "G","G%(W","a","D","a","G","a","D","a","G","a","D","a","G","f",
                            "f$*Q","p","S","p","f","p","S","p","f","p","S","p","f","D","G%(W","a",
                            "D","a","G","a","D","a","H","H","G(","f","*","W","f","HT",
                            "G","HW","G","HG","HW","G","HT","W","%","(","f","HW","G","H(","G","H%","k",
                            "H(","W","H","H(","H","H$","H*","H","Q","H","H*","H","H$","H*","H","Q","H",
                            "H*","H","H%","H","H*","H","HW","H","H","H","H","k","k",
                            "H\u00AD(","H*","G","HW","G","HT","G","HW","G","H*","Z","ZW","k","T",
                            "W","%H","G","H(","G","HW","G","H(","G","H%","Z(","Z","k","W",
                            "(k","L$","k","L*","k","LQ","k","L(","k",
                            "L$","k","L*","k","LQ","k","L\u00AD*",
                            "k","Z%","(","WZ","Z(","Z","x%","Z(",
                            "SW","a","a(","a*","W","S","T","W","*","aW","a","T",
                            "a","aW","a%","(","S","W","(","%","S(","S","W","a","a(","a$","(","S","Q","(","$",
                            "S*","S","Q","S","S*","G%","(","f","DW","a(","O%","(","SW","a","a(",
                            "a*","W","ST","W","*","Wa","a","T","a","aW","a","a%","(","S*","%","(S",
                            "S","W","a","a","(","a$","S","Q",
                            "*","$","*S","S","SQ","S","G%","(","DW","a*",
                            "OW","(","SW","a","a(","H*","S","fW","S","HT","S","f","S","H","S","f","S","G%(W","a","D","a","G","a","D","a","G","a","D","a","f$Q","p","S","p","f","p",
                            "S","p","f","p","S","p","G%(W","a","D","a",
                            "G","a","D","a","G","a","D","a",
                            "%","(","W","O","a(","S","S","fWT","S","f*","S","f","WT",
                            "f","f","G","D%","D","S(W","D","S%","D","a","(W","O","O",
                            "a","S$","S","f*Q","S","f$","S","f","Q","f","f","H","GW","G",
                            "f(Q","G","f%","G","D","(W","O","O","a",
                            "S","S","fWT","S","f*","S","a","WT","a","a",
                            "G","D%","D","S*W","D",
                            "S%","D","a","W","O","O","a","S$",
                            "S","f*Q","S","f$","S","f","*Q","f","f",
                            "H","G%","G","f*W","G","D%","f(W","D","S","a",
                            "S","SW","ST","SW","S*","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(",
                            "Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(",
                            "SW","f(","D%","(","f(W","D","S","a","S*","SW","ST","SW","S*","W","Tf","D",
                            "SW","a","S%","S(","SW","S(","S%","(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*",
                            "fQ","D","S*","a","f%","H(","SW","f(","D%","(",
                            "(","W","(","*","WTO","*","WTO","*","WTO","*","WTO","%","(WY","%","(WY","%",
                            "(WY","%","(WY","$","QT","$","*QT","$","*QT","$","*QT",
                            "%(W","%(W","%(W","%(W","%(W","%(W",
                            "S","S","SWT","LS","SWT","S","S*S","SWT","L","S",
                            "SWT","S","S%","S","S*W","L%S","S*W","S","S%","S",
                            "S(W","L%","(W",
                            "$H","H","H*Q","G","H$","Q","H","H$","H","H*Q","G","H$",
                            "*Q","H","H%","H","H(W","H","H%","H","H(W","H","H%(W","H","H","G",
                            "H%(W","O","a","S","S%","fT","W","S","SW","HT","G",
                            "fW","a%","a(","DW","(","%","(","Wa","D","S(","a","S$","S",
                            "fQ","*","SQ","S*","aQ","D","a*","G%","(","DW",
                            "(","S","a%","O(","IW","(","*","W","ST","S",
                            "LW","k*","W","H","T","GW","%","(","WS",
                            "S","L(","k%","(","H","W","G(","$","(","S","fQ","S*",
                            "f$","S*","f","Q","S","f*","S",
                            "G%","(","W","f","G(","f","H%","(","W","(S","D","f*","S","SWT","S",
                            "D","f*","S","SWT","a","S","a%","a","S",
                            "a(W","O","I","I%","(W","S","D","f$","S","S*Q","S","D","f$","S",
                            "S*Q","f","S","k%","G(W","H","G%","(W","S",
                            "D","f*","SWT","S*","SWT","D",
                            "f*","SWT","S*","aWT","S","a%","Wa","S",
                            "a%","O","I(W","I%","(W","%","S","S(W","D",
                            "f$","S*Q","$","S","S*Q","D","f$","S*Q","$","S",
                            "f*Q","S","H%(W","G","f","G%(W","f","D","f%(W","D","S","f%(W",
                            "D","S%(W","a","S","SW","ST","SW","S","W","Tf","D","SW","a","S%","S(","SW","S(","S%",
                            "(","Wf","D","S*","a","f$","H*","SQ","f*","D$","*","fQ","D","S*","a","f%","H(",
                            "SW","f(","D%","(","f(W","D","S","a","S*",
                            "SW","ST","SW","S*","W","Tf","D","SW","a","S%","S(","SW","S(","S%","(","Wf",
                            "D","S*","a","f$","H*","SQ","f*","D$",
                            "*","fQ","D","S*","a","f%","H(","SW",
                            "f(","D%","(","W","S","a","a(",
                            "a*","W","S","T","W","*","aW","a","T","a","aW","a%","(","S","W","(","%","S(","S",
                            "W","a","a(","a$","(","S",
                            "Q","(","$","S*","S","Q","S","S*","G%","(","f","DW","a(",
                            "O%","(","SW","a","a(","a*","W","ST","W","*",
                            "Wa","a","T","a","aW","a","a%","(","S*","%","(S","S","W","a","a","(","a$","S","Q","*","$",
                            "*S","S","SQ","S","G%","(","DW","a*"};
    /// <summary>
    /// Title text for Bai10.
    /// </summary>
    private string TenBai10 = "Cơn Mưa Ngang Qua";
    /// <summary>
    /// Four-character steps still ask for two tiles in Hard but play four sounds: OaDH becomes
    /// 32353944, so ChuyenMau plays s[32], s[35], s[39] and s[44].
    /// </summary>
    private string[] Bai10 = {"OaDH","","k","","L","","Z","H",
                            "uOa","H","k","","L","","Z","",
                            "rYIG","","k","","L","",
                            "Z","G","QET","G","J","","k","",
                            "L","","W","Y","O","a","",
                            "Dk","YDk","Dk","ODk","r","u","O",
                            "","fk","fk","afk","fk","rkL",
                            "I","a","Gk","","Gk","IGk","kL",
                            "QGL","T","I","P","","","IH","J","WDk","Y","ODk","aDk","Dk","","Dk","YJ","fk",
                            "0","r","u","O","","a","u","G","G",
                            "rGk","I","aGk","Gk",
                            "","kL","Ik","GJ","Q","TGJ",
                            "IGJ","PGJ","GJ","",
                            "H","SH","J","WDk","Y","ODk","aDk",
                            "Dk","","Dk","YJ","fk",
                            "0","r","u","0","","a","u","G","G",
                            "rGk","I","aGk",
                            "D","kZ","L","Ik","GL","Q","TGL","IGL","Pk","kL",
                            "D","TD","S","%SD","(",
                            "WSD","r","S","D","YG","WD","S",
                            "3S","7a","0a","Wua","","rO","0a","aG","7aG","Q",
                            "raG","Q","raG","Y","aD","aD","IS","rSD","G","$D","*S","QS",
                            "Ea","S","T","QSD","S","5SD","(","Ya","W","rYa","","O","(WOD","S","3SD",
                            "7G","0D","WS","S","ra","0a","aG",
                            "7aG","Q","r","Y","ID",
                            "rDG","D","$DH","*","Q","EPG","","T","QD","G",
                            "%aDH","(","WaG","r","YaD","","WS","","3SD","7S","D","0","WS","SD",
                            "r","0D","G","7aDH","Q","raG","Y","aD","","rS","","$SD","*S","D","Q","EG",
                            "D","TS","QSD","S","%a","(","WYa","Ya","rYa","Ya","S",
                            "(WSD","S","3a","7","0ua","ua","Wua","rua",
                            "S","0SD","G","7G","Q","P",
                            "r","Ya","","IaG","r","aG","$aG","*","P","Q","EPS","",
                            "a","QT",
                            "SL","%DZ","(","WSD","rS","D","YD","W","SL","3DZ","7","0SD","WS","D","rD","0","SL","7DZ",
                            "Q","rSD","YS","D",
                            "D","I","D","rS","a","$IS","*IS","QIS","EIS","I","S","IS","T","Q",
                            "SL","%DZ","(","WSD","rS","D","YD","W","SL","3DZ","7","0SD","WS","D","rD","0","SL","7DZ",
                            "Q","rSD","YS","D",
                            "ID","D","rS",
                            "a","$IS","*IS","QIS","E","IS","IS","TIS","IS","QIa",
                            "P","%P","(","W","rYO","","","",""};
    /// <summary>
    /// Title text for Bai11.
    /// </summary>
    private string TenBai11 = "Nơi Này Có Anh";
    /// <summary>
    /// Alternates sounding and empty steps through long passages, so half the tiles in those parts
    /// play nothing.
    /// </summary>
    private string[] Bai11 = {"f","","g","h","qet","","","","f","","g","h","wry","","","",
                            "f","","g","h","etu","","h","",
                            "f","","j","","0wrh","","","",
                            "h","f","d","s","","qetd",
                            "","","o","f","d",
                            "s","","wryd","","s","d","","h","","80wf","","","","","","f","","g",
                            "h","qet","","","","f","",
                            "g","h","wry","","","","f","","g",
                            "h","etu","","h","",
                            "f","","j","","0wrh","","","",
                            "h","f","d","s","","qetd",
                            "","","o","f","d",
                            "s","","wryd","","s","","d",
                            "","s","","80ws","","","","","p","","o","4p",
                            "","8s","","qd","","8f","","5f","","9d","","wd","","9a","",
                            "6a","","0s","","es","","0","","e","","0","","ep",
                            "","0","o","4p","","8s","","qd","",
                            "8f","","5f","","9d","","wd","","9a","",
                            "1a","","5s","","8s","","5","","8","","5","",
                            "8s","","5a","","4p","","8","","q","","8","",
                            "5d","","9","","w","","9a","","6a","",
                            "0a","","es","","0o","","e","",
                            "0","","es","","0a","","4p",
                            "","8f","f","q","","8","","5o",
                            "","9d","d","w","","9s","",
                            "1s","","5","","8","","5","",
                            "8","","5","","8p","","5","o","4p",
                            "","8s","","qd","","8f","","5f","",
                            "9d","","wd","","9","a","6a","",
                            "0s","","es","","0","","e","","0","",
                            "ep","","0","o","4p","","8s","","wd","",
                            "8f","","5f","","9d","","wd","",
                            "9","a","1a","","4s","","8s","",
                            "5","","8","","5","","8s","","5a","","4p",
                            "","8","","q","","8","","5d","","9","","w","",
                            "9a","","6a","","0a","","es",
                            "","0o","","e","","0","",
                            "es","","0a","","4p","","8f","f","q","","8","","5o","",
                            "9d","d","w","","9s","","1s","","5","","8","",
                            "5","","8","","","",""};
    /// <summary>
    /// Title text for Bai12.
    /// </summary>
    private string TenBai12 = "Ấn Nút Nhớ Thả Giấc Mơ";
    /// <summary>
    /// Same format as Bai1, with empty steps between most sounding ones.
    /// </summary>
    private string[] Bai12 = {"eO","","0","O","","7O","","QI","","rIO","","a","","%O","","(",
                                "","WI","","","","*u","",
                                "W","","T","","W","","6","","0","",
                                "eT","","","u","7uI","",
                                "QI","","rO","","a","","3O","","7","","0","","7","","Q","","7",
                                "","W","","7","","6",
                                "","0","","eO","","0","O","7a","","QaS","","ra","","QO","","%Oa",
                                "","(","","WI","","","",
                                "*u","","W","","T","","W","","6","","0T","","eTOp","","0O","I","T",
                                "","0u","","euI","","I","","7I","",
                                "Q","","r","","Q","","T","","Q","","Y","","Q","","6","","0",
                                "","eOI","","0","O",
                                "6O","","0I","","eIO","","a","","%O","","(",
                                "","WI","","","","*u","",
                                "W","","T","","W","","6","","0","",
                                "eT","","0","u","7uI","","QI","O",
                                "r","","Qa","","3O","","7","","0","","7","","Q","","7",
                                "","W","","7","","6","","0","","eO","","0","O","7a","","QaS","","ra","","QO",
                                "","%Oa","","(","","WI","","","","*u","",
                                "W","","T","","W","u",
                                "6Ip","","0O","","eu","",
                                "0a","a","TI","","0I","","eI","","0u","I","6up","","0","",
                                "e","","O","p","7ua","","Q","",
                                "r","","a","S","6af","","0","","eS","","0",
                                "","7aG","","Q","H","rG","",
                                "Q","","%D","","(","","Wa","","(",
                                "","Of","","W","G","Tf","",
                                "W","","6f","","0","","eS","","0","","7aG","","Q","H","rG","","Qk","","3H","","7H","H","0H",
                                "","7G","","QGH",
                                "","G","","Wf","","7","","6f","","0","","eS","","0","","7aG","","Q","H","rG",
                                "","Q","","%D","","(",
                                "","WOa","","(","","*Of","",
                                "W","G","Tf","","W","","6f","",
                                "0","","eS","","0","","Taf","",
                                "0","G","ef",
                                "","0G","","7GH","","QG","","rGH","","Qk","","Y","","QfG","","rf","","G","","6f",
                                "","0","S","ea","","0S","","Ta","","0","","eI","","0I","I","3I","","7O","","0Oa","",
                                "7","","QI","","7O","",
                                "Wa","","T","","6f",
                                "","0","S","wa","","0S","","Ta","","0","","eI","","I","I","3I","","7O","","0a","",
                                "7","","QI","","7O","",
                                "Wa","","O","","6f","",
                                "0","S","ea","",
                                "0S","","Ta","","0","","eI","",
                                "0I","I","3I","","7O","",
                                "0Oa","","7","","QI","","7O","","Wa","","T","","6f","","0","",
                                "eS","","0","","Taf","","0","G","ef",
                                "","G","","7GH","","QG","","rGH","","Qk","","Y","","QfG","","rf","","G",
                                "","3f","","","","uWr","0","u",
                                "","0u","","Wu","u","Wru","","0u","","7","u","Qu","u","ru","","Qu","u","7u","u",
                                "Qu","u","urQ","","Qru","","Y","*","u",
                                "Wu","u","Wtu","","u","u","*u","u","u","u","Wtu","","u","","6u",
                                "u0","u","","eu","u","0u","u",
                                "r","0u","","u","Tu",
                                "","0","","3u",
                                "u","u","","0Wru","u","u","u","",
                                "u","","u","Wru","u",
                                "u","","7u","u","Qru","u","u","u","","u","","u","Qru","u","Y","",
                                "*u","u","Wu","",
                                "Tu","u","Wu","","Yu","u","Wu","u","Tu",
                                "","W","","6u","u","0u","",
                                "eu","u","0u","","ru","u","0u","u","Tu",
                                "","u","","6u","","0",""};
    /// <summary>
    /// Title text for Bai13.
    /// </summary>
    private string TenBai13 = "Bình Yên Những Phút Giây";
    /// <summary>
    /// Same format as Bai1.
    /// </summary>
    private string[] Bai13 = {"wt","","s","","s","","eyo","","o","",
                                "s","","s","","o","","qeo","o","","o","i",
                                "u","wr","i","o","","","","","","","","wt","","s",
                                "","s","","eyo","","o","","o","","s","","s","",
                                "o","","qes","s","","s","s","d","wrs","",
                                "a","","","","","","o","p","wts","",
                                "","o","p","edy","","d","","","","","","o","p","qes","s","","o",
                                "p","s","wrd","","d","","","","","","","","wts","","s","","s","","eyo",
                                "p","s","","s","d","f","","","qes","","s","","s","s","wro","","s",
                                "","s","d","f","","","wth","","wt","",
                                "wt","g","eyf","d","","","","s",
                                "","p","","qes","","qe","","qe","d",
                                "wrf","d","","","","","","","wth","","wt","","wt","g","eyf","d","","","","s","",
                                "p","","qes","","qe","","qe",
                                "h","wrf","d","","","","","","","wt","","wtf","f","wtf","f",
                                "eyg","","","","g","g","g","g","h","",
                                "qe","","h","h","h","j","wrf","d","","","","","",
                                "","wt","","f","f","f","f","eyg","","","","g","g","g","g","h","","qe","",
                                "h","h","h","j","wrf",
                                "d","","","","","","wts","","h","f","",
                                "h","eyf","","d","","","","s","","p","",
                                "qes","","h","f","","h","wrf","",
                                "d","","","","","","","wts",
                                "","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","",
                                "h","wrf","","d","","","","","","",
                                "wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","",
                                "h","wrf","","d","","","","","","",
                                "wts","","h","f","","h","eyf","","d","","","","s","","p","","qes","","h","f","",
                                "h","wrf","","s","","","","","",""};
    /// <summary>
    /// Title text for Bai14.
    /// </summary>
    private string TenBai14 = "Anh Sai Rồi";
    /// <summary>
    /// Same format; entries such as 3u0 become 041616, played as three sounds.
    /// </summary>
    private string[] Bai14 = {"3u0","","","r","","","uO","","","I","uO","","","","r",
                                "","","","0","","r","","uO","","",
                                "I","O","","a","","r","","u",
                                "6rT","","0","","rS","","T",
                                "uS","S","","D","","a","","p","%a","","","Y",
                                "u","I","*p","","O","","T","","Y","",
                                "Qu","","T","","OS","","","S",
                                "etuS","","D","","a","","p","0a","","r",
                                "","uD","","","*f","","W","","Y","",
                                "S","D","Qf","","O","p","T","","p","ea",
                                "","","rO","","","I","0u","","","r","","e",
                                "r","6T","","O","r",
                                "7QI","u","Q","","3ru","","7","","0ruO","",
                                "r","I","uO","","r","",
                                "u","","r","","(","","r","","uO","","r","uI","uO","","a","","r","",
                                "u","","6rT","","0",
                                "","rupS","","0","uS",
                                "TuS","","0D","","e","ua","","up",
                                "%ua","","0","","OH","","pj","","ak","","*dz","","WSL","","TIG","","OH","","$pj","",
                                "Q","","TpS","","I",
                                "S","8S","","eD","",
                                "t","a","","p","0ua",
                                "","r","","uD","","","*f","","W",
                                "","Y","","S","D","$f","","*O","p","Q",
                                "","","f","6f","","D","","7Q","",
                                "S","","D","0af","","r","","u","","r",
                                "","","","r","","IG","","f","6aS",
                                "","0","","eTS","","0","","rTS","","0",
                                "","eG","","0","f","%S","",
                                "0","a","W","","","*","","W","",
                                "T","","W","f","$f","","","p",
                                "Q","","","f","7pfG","","Q","",
                                "rD","","Q","S","0S","","r",
                                "a","u","","r","","uOf","","r",
                                "uO","OG","","r","f","6aS","",
                                "0","","rT","","0","","rT","",
                                "r","G","0",
                                "f","%a","","0","","Waf","","0","","*T","","W","","T","",
                                "","S","D","4D","f","","*O","p","Q",
                                "","*","f","6f",
                                "","f","e","H","","f","7aG","",
                                "Q","","raG","",
                                "Q","","7raG","","Q","a","*af","","D","","0af","",
                                "r","a","uaf","","rD","af","I","","",
                                "uD","af","r","aG","(",
                                "","r","D","u","","S","D","I","","","0f","D","a","6aS","",
                                "0f","f","r","","0","a","TaS","",
                                "0af","af","e","aG","0","","%aG",
                                "","0","","W","","aD","d","*S","","W","",
                                "T","","Wf","","$f","","*","","Q","","T","f","78fG","","e","","t","",
                                "e","","0H","","rG","","uG","","r","D","*f",
                                "","W","","Y","","u","f","$f","","O","p","Q","","T","f","7pfG","","Q",
                                "","rpD","","QS","","D","3af","","7","","Q","","r","r","6T","","0",
                                "","7QI","u","ru",""};
    /// <summary>
    /// Title text for Bai15, the last song Start can choose.
    /// </summary>
    private string TenBai15 = "Một Cộng Một Lớn Hơn Hai";
    /// <summary>
    /// Same format as Bai1; Start counts Buy1 to Buy15, so this is the highest song number the
    /// random pick reaches.
    /// </summary>
    private string[] Bai15 = {"%","","(","","Ws","","tP",
                            "","s","","","","","","","@P","","^P",
                            "P","(s","","wP","","","","E","","","",
                            "i","","4O","","8O","","qO","","WO","",
                            "","","","","P","","s","","*S","","Ws","",
                            "TP","","iO","","","","o","","i","","Y","","@","","^","","(D","","wD","",
                            "","","s","","","","O","P","8s","",
                            "ws","","tD","","s","","4","P","8O","","q","","","","*S",
                            "","Ws","","TO","","iS","","","","s","","","","O",
                            "","@P","","^P","","(s","","wP",
                            "","","","o","","Ei","","Y","","%",
                            "","(","","Ws","","tP",
                            "","s","","","","","","@P","","^P","","(s","","wP",
                            "","","","s","","ED","","y","",
                            "4","","8D","","qD","","Ws","","s","","P","",
                            "s","","D","","8D","","wy","D",
                            "t","y","YD","","","","t","","w","","t",
                            "","*WTs","","S","","D","(EYD","","","","s","",
                            "","","P","","8wts","","s",
                            "","D","","qtis","","","P","O","","","","","","*S","","W",
                            "","Ts","","iO","","","","Ti","",
                            "W","","q","","^S","","q","","Es","","TS",
                            "","","","s","","iDg","","D","",
                            "(","y","ED","","Y","","o","",
                            "s","","YP","","Es","","YD","","%O",
                            "","(","","W","","Y","","s","tP",
                            "","Ws","","(g","D","@oD","","^","","(","","E","","s","",
                            "wP","","(s","","^sH","",
                            "4","","8Ph","","qPh","","8Og","","WOg","","8DO",
                            "","q","","8Og","","8","","wD","",
                            "ts","","wD","","Y","","gw","","t","","wY","",
                            "8WTD","","","s","s","","(EYP","","","","O",
                            "","","","s","s","8wtD","","","s",
                            "s","","qtiP","","","","O","","","","i","",
                            "*iS","","WiS","","TiS","","Yis","","iS","",
                            "TYs","","WOg","","qoD","oD","(","g","ED",
                            "","Y","","o","","s",
                            "","YP","","Es","","YD","","%",
                            "","(","","W","","Y",
                            "","s","","tP","","Ws","","(g","D","@D",
                            "","^","","(","","E","","s","",
                            "wP","","(s","","^sH","","4","","8Ph","",
                            "qOg","","8Og","","WOg","","8D","","qs","","8P","","8s","","woD","",
                            "t","","w","","Ys","","wP","","ts","",
                            "wi","","*g","","WD","","TD","","s",
                            "","(","","EP","","Y","","s","D","8D","","ws",
                            "","tP","","O","","4","","8","","q","",
                            "WP","s","*iS","","WYs","","TP","",
                            "tiO","","","","Ti","","Ws",
                            "","qP","","@","s","^P","","(","",
                            "q","","wE","","","","","","","",
                            "O","","O","","o","","i","","o",
                            "","%tO","","(","","E","","t","","",
                            "","(","","E","","t",""};
    /// <summary>
    /// First button number of the group found holding a missed black tile; the missed-tile ending
    /// in Update resets that group.
    /// </summary>
    public int NhomBi = 1;
    /// <summary>
    /// Builds the round once Awake has set up sounds and RanDArray. It reports achievements, wires
    /// the canvases and texts, places the first four black tiles, picks the song, builds MotHai and
    /// converts the song into digit codes.
    /// </summary>
    void Start()
    {
        // Shows the banner through AdmobVNTIS.
        AdmobVNTIS._showBanner();
        // Clears the once-per-round interstitial guard that Update sets.
        kthienqc = false ;
        // Speed scales with screen height so a tile crosses the same share of the screen per
        // second on any device: on a 1080-pixel-tall screen Easy gives 1600 × 1080 / 1920 = 900
        // units per second and Hard 1400 × 1080 / 1920 = 787.5.
        if (PlayerPrefs.GetInt("EasyMode") == 1) Speed = 1600f * Screen.height / 1920f;
        else Speed = 1400f * Screen.height / 1920f;

        // The round begins at step 0. BienChayMau is 3 because steps 0 to 3 are the four tiles
        // placed further down.
        BienChay = 0;
        BienChayMau = 3;
        // Turns all twenty tiles white first, so only the four tiles set black below are live.
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i);
            imx = gox.GetComponent<UnityEngine.UI.Image>();
            imx.sprite = WhiteS;
        }

        //Unlock Achiement
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            //Unlock1
            if (PlayerPrefs.GetInt("Un1") == 0)
            {
                // SoLanPlayNew has already been raised by Awake, which runs before Start, so this
                // load counts: the eleventh load gives 11, which passes > 10.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 10)
                {
                    // The Un flag is saved before reporting, so later Starts skip this check.
                    PlayerPrefs.SetInt("Un1", 1);
                    // Reports 100 percent, which unlocks the achievement; the callback ignores the
                    // result.
                    Social.ReportProgress("ACHIEVEMENT_ID_1", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock2
            if (PlayerPrefs.GetInt("Un2") == 0)
            {
                // Second play-count milestone: more than 20 loads of a play scene.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 20)
                {
                    PlayerPrefs.SetInt("Un2", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_2", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock3
            if (PlayerPrefs.GetInt("Un3") == 0)
            {
                // Third play-count milestone: more than 50 loads.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 50)
                {
                    PlayerPrefs.SetInt("Un3", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_3", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock4
            if (PlayerPrefs.GetInt("Un4") == 0)
            {
                // Fourth milestone: more than 100 loads.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 100)
                {
                    PlayerPrefs.SetInt("Un4", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_4", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock5
            if (PlayerPrefs.GetInt("Un5") == 0)
            {
                // Fifth milestone: more than 200 loads.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 200)
                {
                    PlayerPrefs.SetInt("Un5", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_5", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock6
            if (PlayerPrefs.GetInt("Un6") == 0)
            {
                // Sixth milestone: more than 300 loads.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 300)
                {
                    PlayerPrefs.SetInt("Un6", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_6", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock7
            if (PlayerPrefs.GetInt("Un7") == 0)
            {
                // Seventh milestone: more than 500 loads.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 500)
                {
                    PlayerPrefs.SetInt("Un7", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_7", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock8
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                // HighScorePlay0 and HighScorePlay1 are the Easy and Hard best scores this class
                // writes; either one above 300 is enough.
                if (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300)
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_8", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock9
            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                // Same two scores with a limit of 600.
                if (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600)
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_9", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock10
            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                // Reads HighScorePlay2 and HighScorePlay3, the best times that Play2 writes. A time
                // never kept reads as 9999, as in Play2, so it does not pass.
                if (PlayerPrefs.GetInt("HighScorePlay2", 9999) < 300 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 300)
                {
                    // Saved first, so later Starts do not test the time keys again.
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_10", 100f, (bool success) =>
                    {

                    });
                }
            }
            //Unlock11
            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                // Same keys with a limit of 200.
                if (PlayerPrefs.GetInt("HighScorePlay2", 9999) < 200 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 200)
                {
                    // Saved before reporting, as in the other checks.
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_11", 100f, (bool success) =>
                    {

                    });
                }
            }
        }
        //Set Canvas
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        // The end screen, wait screen and pause dialog start hidden; the play canvas and guide
        // start visible.
        CanGO.enabled = false;
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;
        textSong = GameObject.Find("TextSong").GetComponent<UnityEngine.UI.Text>();
        TextDM = GameObject.Find("TextDiamonds").GetComponent<UnityEngine.UI.Text>();
        // Shows the saved diamond total; a missing key reads as 0.
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        HardGO = GameObject.Find("HardGO");
        ScoreGO = GameObject.Find("ScoreGO");
        UnityEngine.UI.Image im = ImageGO.GetComponent<UnityEngine.UI.Image>();
        // Default end image; Update swaps it to GreenS on a new best.
        im.sprite = RedS;
        UnityEngine.UI.Text textMode = GameObject.Find("TextMode").GetComponent<UnityEngine.UI.Text>();
        // EasyMode 0 means Hard, and each mode has its own best-score key.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            textMode.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay1";
        }
        else
        {
            HIGHSCORE = "HighScorePlay0";
            textMode.text = "Tiles Easy";
        }
        UnityEngine.UI.Text textTrangThai = EasyGO.GetComponent<UnityEngine.UI.Text>();
        // The best score is read with the key just chosen, so each mode shows its own record.
        textTrangThai.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
        textTrangThai = ScoreGO.GetComponent<UnityEngine.UI.Text>();
        // The score text stays empty until PlayFail or the end of the round fills it.
        textTrangThai.text = "";
        // Order of AudioSource components decides which sound plays where: index 0 click, 1
        // finish, 2 fail, 3 new best.
        Au = GetComponents<AudioSource>();
        // Blacks Button6, Button11, Button14 and Button20, which are columns 2, 3, 2 and 4 of
        // groups 2 to 5, the same as RanDArray[0] to RanDArray[3]. Button6 is the first tile to
        // tap, and its handler starts the round.
        GameObject WBGO = GameObject.Find("Button6");
        UnityEngine.UI.Image WBIM = WBGO.GetComponent<UnityEngine.UI.Image>();
        WBIM.sprite = BlackS;
        WBGO = GameObject.Find("Button11");
        WBIM = WBGO.GetComponent<UnityEngine.UI.Image>();
        WBIM.sprite = BlackS;
        WBGO = GameObject.Find("Button14");
        WBIM = WBGO.GetComponent<UnityEngine.UI.Image>();
        WBIM.sprite = BlackS;
        WBGO = GameObject.Find("Button20");
        WBIM = WBGO.GetComponent<UnityEngine.UI.Image>();
        WBIM.sprite = BlackS;
        // BaiChon 0 asks for a random song among the unlocked ones; 1 to 15 choose that song
        // directly.
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
            // Counts how many of Buy1 to Buy15 are set to 1.
            SoBaiUnlock = 0;
            for (int K2 = 1; K2 < 16; K2++)
            {
                if (PlayerPrefs.GetInt("Buy" + K2) == 1) SoBaiUnlock++;
            }
            // Integer Random.Range excludes its upper bound, so this picks 1 to SoBaiUnlock
            // inclusive.
            int SB = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
            int MX = 0;
            // Walks the songs again and counts unlocked ones until the count reaches SB. With
            // Buy2, Buy5 and Buy9 set and SB 2, the walk stops at K2 5 and picks Bai5.
            for (int K2 = 1; K2 < 16; K2++)
            {
                if (PlayerPrefs.GetInt("Buy" + K2) == 1)
                {
                    MX++;
                    if (MX == SB)
                    {
                        // Ties the chosen song's step array to its title text.
                        switch (K2)
                        {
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
        else if (PlayerPrefs.GetInt("BaiChon") == 1)
        {
            // BaiChon picks a song directly, whether or not its Buy flag is set.
            BaiDuocChon = Bai1;
            textSong.text = TenBai1;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 2)
        {
            BaiDuocChon = Bai2;
            textSong.text = TenBai2;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 3)
        {
            BaiDuocChon = Bai3;
            textSong.text = TenBai3;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 4)
        {
            BaiDuocChon = Bai4;
            textSong.text = TenBai4;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 5)
        {
            BaiDuocChon = Bai5;
            textSong.text = TenBai5;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 6)
        {
            BaiDuocChon = Bai6;
            textSong.text = TenBai6;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 7)
        {
            BaiDuocChon = Bai7;
            textSong.text = TenBai7;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 8)
        {
            BaiDuocChon = Bai8;
            textSong.text = TenBai8;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 9)
        {
            BaiDuocChon = Bai9;
            textSong.text = TenBai9;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 10)
        {
            BaiDuocChon = Bai10;
            textSong.text = TenBai10;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 11)
        {
            BaiDuocChon = Bai11;
            textSong.text = TenBai11;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 12)
        {
            BaiDuocChon = Bai12;
            textSong.text = TenBai12;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 13)
        {
            BaiDuocChon = Bai13;
            textSong.text = TenBai13;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 14)
        {
            BaiDuocChon = Bai14;
            textSong.text = TenBai14;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 15)
        {
            BaiDuocChon = Bai15;
            textSong.text = TenBai15;
        }
        // Init must run before the conversion below: it decides one or two tiles from each entry's
        // character count, and the conversion doubles every length.
        Init(BaiDuocChon);
        // Rewrites each step in place as its characters' two-digit codes: ep becomes 21 then 33,
        // giving 2133, which ChuyenMau reads back as indices 21 and 33. An empty step stays empty.
        for (int K = 0; K < BaiDuocChon.Length; K++)
        {
            string tam = "";
            for (int K1 = 0; K1 < BaiDuocChon[K].Length; K1++)
            {
                // Characters outside CharToNum's table add 99, which keeps every code two digits
                // long, so the pairs in ChuyenMau stay aligned.
                tam += CharToNum(BaiDuocChon[K][K1]);
            }
            BaiDuocChon[K] = tam;
        }
        // Needs at least four AudioSource components on this object, or these reads fail.
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];
    }
    /// <summary>
    /// s holds the sound id returned by the load for each of the 61 files, by index 0 to 60. p
    /// keeps the value each play call returns, by the same index.
    /// </summary>
    public int[] s;
    public int[] p;
    /// <summary>
    /// Set once this run of the app has made the pool and loaded the sounds; HomeClick releases
    /// them and clears it.
    /// </summary>
    static bool DaLoadSound;
    /// <summary>
    /// Runs before Start. It loads or reuses the sounds, builds RanDArray, measures the tile
    /// geometry, and counts this load toward the play-count achievements.
    /// </summary>
    void Awake()
    {
        // Asks for up to 90 frames a second, which keeps the per-frame tile steps small.
        Application.targetFrameRate = 90;
        // 61 entries, one per sound file 1 to 61; the s.Length check in ChuyenMau relies on this
        // size.
        s = new int[61];
        p = new int[61];
        string tenAm = "s";
        // Piano 0 picks the sound set whose files begin with g; any other value keeps s.
        if (PlayerPrefs.GetInt("Piano") == 0) tenAm = "g";
        // Sounds are loaded only while DaLoadSound is not set. Their ids are stored as InitSound0
        // to InitSound60, so later loads of this scene in the same run of the app read them back
        // instead of loading again.
        if (!DaLoadSound)
        {
            // Makes a pool of 16 for the loaded sounds.
            AndroidNativeAudio.makePool(16);
            for (int i = 0; i < 61; i++)
            {
                // File i + 1 goes to index i, so with the s set, s1.wav is s[0] and s61.wav is
                // s[60].
                s[i] = AndroidNativeAudio.load(tenAm + (i + 1) + ".wav", false);
                // Keeps each id so a reload of the scene can find it without loading again.
                PlayerPrefs.SetInt("InitSound" + i, s[i]);
            }
            DaLoadSound = true;
        }
        else
        {
            for (int i = 0; i < 61; i++)
            {
                // Reads back the ids saved by the first load in this run of the app.
                s[i] = PlayerPrefs.GetInt("InitSound" + i);
            }
        }
        // Mirrors the EasyMode setting into a field; Start and Init read PlayerPrefs directly.
        if (PlayerPrefs.GetInt("EasyMode") == 1) EasyM = true;
        else EasyM = false;
        RanDArray = new int[101];
        // The first four entries match the columns of Button6, Button11, Button14 and Button20 as
        // Start blacks them.
        RanDArray[0] = 2;
        RanDArray[1] = 3;
        RanDArray[2] = 2;
        RanDArray[3] = 4;
        PosRD = 3;
        // Draws 1 to 4, redrawn until it differs from the entry before, so no two neighbours
        // repeat.
        for (int i = 4; i < 101; i++)
        {
            do
            {
                RanDArray[i] = Random.Range(1, 5);
            } while (RanDArray[i] == RanDArray[i - 1]);
        }
        // Entry 100 is followed by entry 0 (value 2) when PosRD wraps, so a 2 here becomes 1. If
        // entry 99 is 1, the next line sets entry 100 to 3, which differs from both neighbours;
        // either way entry 100 stays unlike 99 and 0.
        if (RanDArray[100] == 2) RanDArray[100] = 1;
        if (RanDArray[99] == 1) RanDArray[100] = 3;
        gox1 = GameObject.Find("Button100");
        gox = GameObject.Find("Button20");
        // Gap from Button100 up to Button20, taken before anything moves.
        kcc = gox.transform.position.y - gox1.transform.position.y;
        gox1 = GameObject.Find("Button1");
        // Saved so the missed-tile ending can put a group back at Button1's starting height.
        Vt3Day1 = gox1.transform.position;
        gox = GameObject.Find("Button5");
        // One row's spacing, from Button1 up to Button5.
        kc= gox.transform.position.y - gox1.transform.position.y;
        // Starts from 9999 and ends as the length of the shortest of Bai1 to Bai7.
        if (DoDaiMin > Bai1.Length) DoDaiMin = Bai1.Length;
        if (DoDaiMin > Bai2.Length) DoDaiMin = Bai2.Length;
        if (DoDaiMin > Bai3.Length) DoDaiMin = Bai3.Length;
        if (DoDaiMin > Bai4.Length) DoDaiMin = Bai4.Length;
        if (DoDaiMin > Bai5.Length) DoDaiMin = Bai5.Length;
        if (DoDaiMin > Bai6.Length) DoDaiMin = Bai6.Length;
        if (DoDaiMin > Bai7.Length) DoDaiMin = Bai7.Length;
        // Keeps the screen awake during play, when the player may not touch it between taps.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Signs in only when PlayGame is set and no sign-in has been saved yet; success saves
        // DaLogin for later loads.
        if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }

        // Runs on every load of this scene, replays included, and feeds the play-count
        // achievements in Start.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }
    /// <summary>
    /// Fills MotHai for the song's steps, bdc still in characters. Hard asks for two tiles for any
    /// entry of two or more characters and one otherwise, so 0wr needs two and p needs one. Easy
    /// always asks for one.
    /// </summary>
    void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                // An empty entry has length 0 and so needs one tile, like a single character.
                if (bdc[i].Length < 2) MotHai[i] = 1;
                else MotHai[i] = 2;
            }
            // The first four steps are forced to one tile because Start places exactly one black
            // tile for each of them.
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            // Easy mode: every step is one tile, however many sounds it plays.
            for (int i = 0; i < DoDaiBai; i++)
            {
                MotHai[i] = 1;
            }
        }
    }
    /// <summary>
    /// Tap handler for column 1 of group 2 (Button5 to Button8). It scores a black tile and plays
    /// the step when complete, ends the round on a tap of a non-black tile, and then checks that no
    /// black tile in another group lies lower than the tapped one.
    /// </summary>
    public void Button5Click()
    {
        gox = GameObject.Find("Button5");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        // Before the first tap of Button6, and after the end, taps do not score; the order check
        // further down still runs.
        if (BatDau && !KetThuc)
        {
            // Only a black tile counts. A tile already tapped is BlueS, so tapping it again ends
            // the round like tapping white.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore += 1;
                // This tap plus the other columns already flagged since the last completed step:
                // with Kt7 set, a tap here gives 2.
                int ktint = 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // When the count matches what the step asks for, ChuyenMau plays it and moves on.
                // For a one-tile step the first tap always matches.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    // First tap of a two-tile step: the clock starts, and Update ends the round if
                    // the second tap is more than TGGiuaHaiPhim later.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap: the tiles stop, this tile blinks between red and white, and the fail
                // chord plays.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                PlayFail();
                KTBlink = true;
            }
        }
        // Tiles must be cleared from the bottom: if any black tile outside this group sits lower
        // than the tapped tile, the round ends and that tile blinks.
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                // Skips this handler's own group, so a second black tile beside the tapped one
                // does not trigger the check.
                if (ij != 5 && ij != 6 && ij != 7 && ij != 8)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower means a smaller y. A tapped tile is BlueS and so is not tested.
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 2 of group 2, the tile Start blacks first. While BienChay is 0 it
    /// also starts the round and hides the guide.
    /// </summary>
    public void Button6Click()
    {
        gox = GameObject.Find("Button6");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        // BienChay is 0 only before the first step plays, or after the song wraps round; in that
        // second case setting BatDau again changes nothing.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
        }
        // On the opening tap BatDau has just turned on, so this branch runs: MotHai[0] is 1, the
        // count is 1, and ChuyenMau plays step 0 and sets BienChay to 1.
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // Marks column 2 as tapped for the current step.
                Kt6 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Matches when this tap completes the step; a mismatch can only mean a two-tile
                // step with one tile still to tap.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Tapping a white tile here, including before the start, once BatDau is on, ends
                // the round.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                KTBlink = true;
            }
        }
        // Runs even on the opening tap. With Button11, Button14 and Button20 higher than Button6,
        // nothing is lower and play goes on.
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 5 && ij != 6 && ij != 7 && ij != 8)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 3 of group 2; sets Kt7.
    /// </summary>
    public void Button7Click()
    {
        gox = GameObject.Find("Button7");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // Kt7 is shared: Button3, 7, 11, 15 and 19 all set it.
                Kt7 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Example: a two-tile step whose other tile in column 1 was tapped first has Kt5
                // set, so this tap counts 2 and completes the step.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // A non-black tap, such as a tile already blue, ends the round with this tile
                // blinking white and red.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                PlayFail();
                KTBlink = true;
            }
        }
        // Scans the sixteen tiles of the other four groups.
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 5 && ij != 6 && ij != 7 && ij != 8)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 4 of group 2; sets Kt8.
    /// </summary>
    public void Button8Click()
    {
        gox = GameObject.Find("Button8");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                // Counts the other flags in a different order than its siblings; the sum is the
                // same.
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    // Starts the second-tap clock that Update checks against TGGiuaHaiPhim.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Stops the tiles at once; Update stops moving them because KetThuc is set.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                PlayFail();
                KTBlink = true;
            }
        }
        // Groups 1, 3, 4 and 5 are checked for a black tile below this one.
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 5 && ij != 6 && ij != 7 && ij != 8)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 1 of group 1 (Button1 to Button4); sets Kt5 like the other
    /// first-column tiles.
    /// </summary>
    public void Button1Click()
    {
        gox = GameObject.Find("Button1");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // The flag is per column, not per group, so it also counts with a tile tapped in
                // column 2 of another group.
                Kt5 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // MotHai[BienChay] is the need of the step now due. That is not always the step
                // whose tiles sit in this group, so the count checks only how many columns were
                // tapped.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Tapping a white tile ends the round with this tile flashing white and red.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button1";
                PlayFail();
                KTBlink = true;
            }
        }
        // Checks groups 2 to 5, skipping Button1 to Button4.
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 1 && ij != 2 && ij != 3 && ij != 4)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // The !KetThuc test makes only the first lower black tile found blink, and
                        // PlayFail runs once.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 2 of group 1; sets Kt6.
    /// </summary>
    public void Button2Click()
    {
        gox = GameObject.Find("Button2");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Example: one-tile step, no other flags set, count 1 equals MotHai 1, so the step
                // plays and BienChay moves on.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Fail branch for a non-black tap on Button2.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button2";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 1 && ij != 2 && ij != 3 && ij != 4)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // A black tile in another group lower than Button2 means a tile was
                        // skipped.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 3 of group 1; sets Kt7.
    /// </summary>
    public void Button3Click()
    {
        gox = GameObject.Find("Button3");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // If the step needs two tiles and this is the first, the else branch starts the
                // timer.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Ends the round on a tap of a white or already tapped tile.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button3";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 1 && ij != 2 && ij != 3 && ij != 4)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Stops at the first lower black tile because KetThuc is then set.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 4 of group 1; sets Kt8.
    /// </summary>
    public void Button4Click()
    {
        gox = GameObject.Find("Button4");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                // Completion compares against the need of step BienChay.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button4: blink white and red.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button4";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 1 && ij != 2 && ij != 3 && ij != 4)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // A lower black tile found elsewhere ends the round and blinks black and
                        // red.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 1 of group 3 (Button9 to Button12); sets Kt5.
    /// </summary>
    public void Button9Click()
    {
        gox = GameObject.Find("Button9");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Same completion rule as the other handlers: the number of flagged columns must
                // equal the step's need.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Non-black tap on Button9 ends the round.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button9";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                // The order check skips group 3 itself.
                if (ij != 9 && ij != 10 && ij != 11 && ij != 12)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 2 of group 3; sets Kt6.
    /// </summary>
    public void Button10Click()
    {
        gox = GameObject.Find("Button10");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Second tap of a pair: count 2 equals MotHai 2, so ChuyenMau runs and KTPhim1 is
                // cleared before Update can time it out.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button10.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button10";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 9 && ij != 10 && ij != 11 && ij != 12)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Only black tiles below Button10 in groups 1, 2, 4 and 5 end the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 3 of group 3; Button11 is black at the start as step 1.
    /// </summary>
    public void Button11Click()
    {
        gox = GameObject.Find("Button11");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // Sets the column-3 flag shared with Button3, 7, 15 and 19.
                Kt7 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // On the first pass through step 1, MotHai[1] is 1, so one tap completes it.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button11.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button11";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 9 && ij != 10 && ij != 11 && ij != 12)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // A lower black tile elsewhere, for example Button6 left untapped, ends
                        // the round on this tap.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 4 of group 3; sets Kt8.
    /// </summary>
    public void Button12Click()
    {
        gox = GameObject.Find("Button12");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                // Completion test against the current step's need.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button12.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button12";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 9 && ij != 10 && ij != 11 && ij != 12)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Tap handler for column 1 of group 4 (Button13 to Button16); sets Kt5.
    /// </summary>
    public void Button13Click()
    {
        gox = GameObject.Find("Button13");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Matching count plays the step; otherwise the two-tap timer starts.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button13.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button13";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                // Group 4 is excluded from its own order check.
                if (ij != 13 && ij != 14 && ij != 15 && ij != 16)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Tap handler for column 2 of group 4; Button14 is black at the start as step 2.
    /// </summary>
    public void Button14Click()
    {
        gox = GameObject.Find("Button14");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // On the first pass through step 2, MotHai[2] is 1, so this single tap completes
                // it.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button14.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button14";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 13 && ij != 14 && ij != 15 && ij != 16)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Tap handler for column 3 of group 4; sets Kt7.
    /// </summary>
    public void Button15Click()
    {
        gox = GameObject.Find("Button15");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Completion test.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button15.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button15";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 13 && ij != 14 && ij != 15 && ij != 16)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Tap handler for column 4 of group 4; sets Kt8.
    /// </summary>
    public void Button16Click()
    {
        gox = GameObject.Find("Button16");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                // Completion test.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button16.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button16";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 13 && ij != 14 && ij != 15 && ij != 16)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Tap handler for column 1 of group 5 (Button17 to Button20); sets Kt5.
    /// </summary>
    public void Button17Click()
    {
        gox = GameObject.Find("Button17");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Completion test.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button17.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button17";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                // Group 5 is excluded from its own order check.
                if (ij != 17 && ij != 18 && ij != 19 && ij != 20)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 2 of group 5; sets Kt6.
    /// </summary>
    public void Button18Click()
    {
        gox = GameObject.Find("Button18");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Completion test.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button18.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button18";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 17 && ij != 18 && ij != 19 && ij != 20)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 3 of group 5; sets Kt7.
    /// </summary>
    public void Button19Click()
    {
        gox = GameObject.Find("Button19");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt8 == true) ktint += 1;
                // Completion test.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button19.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button19";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 17 && ij != 18 && ij != 19 && ij != 20)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tap handler for column 4 of group 5; Button20 is black at the start as step 3, the last of
    /// the four fixed steps.
    /// </summary>
    public void Button20Click()
    {
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<UnityEngine.UI.Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                int ktint = 1;
                if (Kt5 == true) ktint += 1;
                if (Kt6 == true) ktint += 1;
                if (Kt7 == true) ktint += 1;
                // On the first pass through step 3, MotHai[3] is 1, so this tap completes it; from
                // step 4 on, Hard may ask for two.
                if (ktint == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Wrong tap on Button20.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button20";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                if (ij != 17 && ij != 18 && ij != 19 && ij != 20)
                {
                    gox1 = GameObject.Find("Button" + ij);
                    imx1 = gox1.GetComponent<UnityEngine.UI.Image>();
                    if (imx1.sprite == BlackS)
                    {
                        // Lower black tile elsewhere ends the round.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + ij;
                            PlayFail();
                            KTBlink = true;

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Plays every sound of step BienChay, then clears the column flags and moves to the next step.
    /// The step is by now a string of two-digit codes made in Start.
    /// </summary>
    void ChuyenMau()
    {
        // One pass per pair of digits: 2133 has length 4, so two passes read 21 and then 33. An
        // empty step makes no passes.
        for (int i = 0; i < BaiDuocChon[BienChay].Length / 2; i++)
        {
            // Substring at i*2 of length 2 reads the i-th code; int.Parse turns 09 into 9.
            int viTri = int.Parse(BaiDuocChon[BienChay].Substring(i * 2, 2));
            // Plays only codes 0 to 60. Codes 61 and 62, and 99 for unlisted characters, fall
            // outside s and are skipped.
            if (viTri < s.Length) p[viTri] = AndroidNativeAudio.play(s[viTri], 1, -1, 1, 0, 1);
        }
        // Clearing the flags makes the next step count its taps from zero.
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
         // After the last step BienChay returns to 0, so the song plays again from the start while
         // the round goes on.
         if (BienChay < DoDaiBai - 1) BienChay += 1;
         else BienChay = 0;
    }
    /// <summary>
    /// Writes the score into the score text and plays s[10], s[20] and s[30] at once as the fail
    /// sound. Every path that ends the round calls it.
    /// </summary>
    void PlayFail()
    {
        UnityEngine.UI.Text text = ScoreGO.GetComponent<UnityEngine.UI.Text>();
        text.text = CrScore.ToString();
        p[10] = AndroidNativeAudio.play(s[10], 1, -1, 1, 0, 1);
        p[20] = AndroidNativeAudio.play(s[20], 1, -1, 1, 0, 1);
        p[30] = AndroidNativeAudio.play(s[30], 1, -1, 1, 0, 1);
    }
    /// <summary>
    /// Flashes the named tile: it alternates every tenth of a second between RedS and the sprite
    /// Colo.
    /// </summary>
    void BlinkB(string BtBl, Sprite Colo)
    {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<UnityEngine.UI.Image>();
        // Time.time × 10 truncated: at 1.31 s that is 13, odd, so the tile shows red; at 1.23 s it
        // is 12, even, so it shows Colo.
        if ((int)(Time.time * 10) % 2 == 1)
        {
            imi.sprite = RedS;
        }
        else imi.sprite = Colo;
    }
    /// <summary>
    /// True while CanWait is showing during the end-of-round delay.
    /// </summary>
    bool kthiencanwait;
    /// <summary>
    /// Each frame this handles the one-time end scoring, the pause key, the end-of-round timing,
    /// the two-tap timeout, the tile motion with group refills, and the missed-tile ending.
    /// </summary>
    void Update()
    {        
        // KTSetKetThuc makes this run once per round, in the first Update that sees KetThuc.
        if (KetThuc && !KTSetKetThuc)
        {
            KTSetKetThuc = true;
            CanGuide.enabled = false;
            //Diamond
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
            // Strictly greater: equalling the best score does not count as a new best.
            if (CrScore > PlayerPrefs.GetInt(HIGHSCORE))
            {
                imi = ImageGO.GetComponent<UnityEngine.UI.Image>();
                imi.sprite = GreenS;
                // Saved under the current mode's key only.
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                textnewbest = EasyGO.GetComponent<UnityEngine.UI.Text>();
                textnewbest.text = "NEW BEST SCORE";
                KTHighScore = true;

                UnityEngine.UI.Text text = ScoreGO.GetComponent<UnityEngine.UI.Text>();
                text.text = CrScore.ToString();
                // Plays the new-best sound instead of the fail sound.
                HSS.Play();
            }
            else
            {
                imi = ImageGO.GetComponent<UnityEngine.UI.Image>();
                imi.sprite = RedS;
                UnityEngine.UI.Text textDiem = EasyGO.GetComponent<UnityEngine.UI.Text>();
                // Shows the best score, which is unchanged here.
                textDiem.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                textDiem = ScoreGO.GetComponent<UnityEngine.UI.Text>();
                textDiem.text = CrScore.ToString();
                FailS.Play();
            }
        }        
        // In Unity the Android back key arrives as Escape, so back toggles the pause dialog.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (!CanQuit.enabled)
            {
                CanQuit.enabled = true;                
                // timeScale 0 freezes Time.time and Time.deltaTime, so the tiles, the two-tap
                // timer and the end timers all pause until resumed.
                Time.timeScale = 0;
            }
            else
            {
                CanQuit.enabled = false;                
                Time.timeScale = 1;
            }
        }
        // End-of-round ad sequence, skipped when DaNoAds is set.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            // Shows the wait canvas if a frame falls between 0.8 s and 1 s after the end; at 90
            // frames a second one will.
            if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && !kthiencanwait)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            // Hides the wait canvas 1.5 s after the end.
            if (Time.time - BDDemBlink > 1.5f && kthiencanwait)
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            // After 1.3 s the interstitial is shown once; kthienqc stops it repeating.
            if (Time.time - BDDemBlink > 1.3f && !kthienqc)
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }
        // While blinking, the tile flashes until the game-over canvas replaces the play canvas
        // after tgblink seconds.
        if (KTBlink)
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // Same switch to the game-over screen when the round ended without a blink.
        if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink)
        {
            CanGO.enabled = true;
            CanPlay.enabled = false;
        }
        // Fires while the run is on, when the second tile of a two-tile step was not tapped within
        // TGGiuaHaiPhim (0.2 s) of the first. The run ends and the lowest black tile on screen
        // blinks.
        if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            // Stops the tiles before looking for the tile to blame.
            Speed = 0;
            // Finds the lowest black tile: any y is below 99999, and MinInt stays 1 if no tile is
            // black.
            float MinD = 99999f;
            int MinInt = 1;
            for (int ij = 1; ij < 21; ij++)
            {                
                gox = GameObject.Find("Button" + ij);
                imx = gox.GetComponent<UnityEngine.UI.Image>();
                if (imx.sprite == BlackS)
                {
                    if (gox.transform.position.y < MinD)
                    {
                        MinD = gox.transform.position.y;
                        MinInt = ij;
                    }
                }
            }
            // Cleared so this timeout runs once; KetThuc below also keeps it from firing again.
            KTPhim1 = false;
            ButtonBiBlink = "Button" + MinInt;
            MauBiBlink = BlackS;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
            KetThuc = true;
        }
        // While the run is on, every tile moves down. A group that has dropped to Button100's
        // height has left the screen: a black tile still in it was missed and ends the run through
        // the KTChuyenNguoc block below; otherwise the group moves up by kcc to the top, white,
        // with the tiles of the next step in the columns that RanDArray names.
        if (BatDau && !KetThuc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                gox = GameObject.Find("Button" + ij);
                Vt3Tam1 = gox.transform.position;
                // Moves each tile down by Speed × deltaTime: at 900 units per second and 1/90 s a
                // frame that is 10 units.
                Vt3Tam1.y -= Speed * Time.deltaTime;
                gox.transform.position = Vt3Tam1;
            }
            gox1 = GameObject.Find("Button100");
            for (int nhom = 1; nhom < 21; nhom += 4)
            {
                // A group's first tile stands for its height; groups still above Button100 are
                // skipped.
                if (GameObject.Find("Button" + nhom).transform.position.y > gox1.transform.position.y) continue;
                for (int ij = nhom; ij < nhom + 4; ij++)
                {
                    gox = GameObject.Find("Button" + ij);
                    imx = gox.GetComponent<UnityEngine.UI.Image>();
                    // A black tile still in a group that has left the screen ends the round.
                    // KetThuc is not set here; the block below sets it in this same frame.
                    if (imx.sprite == BlackS)
                    {
                        Speed = 0;
                        ButtonBiBlink = "Button" + ij;
                        MauBiBlink = BlackS;
                        PlayFail();
                        NhomBi = nhom;
                        KTChuyenNguoc = true;
                        break;
                    }
                }
                // Stops scanning groups once a miss is found, so no group is refilled in this
                // frame.
                if (KTChuyenNguoc) break;
                for (int ij = nhom; ij < nhom + 4; ij++)
                {
                    gox = GameObject.Find("Button" + ij);
                    Vt3Tam1 = gox.transform.position;
                    // Lifts the group by kcc so it rejoins the top of the column stack, and whites
                    // it.
                    Vt3Tam1.y += kcc;
                    gox.transform.position = Vt3Tam1;
                    gox.GetComponent<UnityEngine.UI.Image>().sprite = WhiteS;
                }
                // The refilled group takes the next step; BienChayMau wraps to 0 after the last
                // step, like BienChay.
                if (BienChayMau < DoDaiBai - 1) BienChayMau += 1;
                else BienChayMau = 0;
                // Places one or two black tiles, each in the column named by the next RanDArray
                // entry. For group 13 with entries 1 and 4 these are Button13 and Button16, and as
                // neighbours always differ the two never coincide.
                for (int ij = 0; ij < MotHai[BienChayMau]; ij++)
                {
                    // PosRD wraps from 100 back to 0, so the column pattern repeats every 101
                    // tiles.
                    if (PosRD < 100) PosRD += 1;
                    else PosRD = 0;
                    gox = GameObject.Find("Button" + (nhom + RanDArray[PosRD] - 1));
                    gox.GetComponent<UnityEngine.UI.Image>().sprite = BlackS;
                }
            }
        }
        // Missed-tile ending: everything rises one row so the missed row is back on screen.
        if (KTChuyenNguoc)
        {
            for (int ij = 1; ij < 21; ij++)
            {
                gox = GameObject.Find("Button" + ij);
                Vector3 Vt3T1 = gox.transform.position;
                Vt3T1.y += kc;
                gox.transform.position = Vt3T1;
            }
            // The missed group goes to Button1's starting height and is whited; BlinkB then
            // flashes the missed tile between red and black there.
            for (int ij = NhomBi; ij < NhomBi+4; ij++)
            {
                gox = GameObject.Find("Button" + ij);
                Vt3Tam = gox.transform.position;
                Vt3Tam.y = Vt3Day1.y;
                gox.transform.position = Vt3Tam;
                imx = gox.GetComponent<UnityEngine.UI.Image>();
                imx.sprite = WhiteS;
            }
            // Sets KetThuc and starts the blink clock, so the end scoring runs in the next Update.
            KTChuyenNguoc = false;
            KetThuc = true;
            BDDemBlink = Time.time;
            KTBlink = true;
        }
        // Sets the text's alpha to sin(40 × time), which repeats every 2π/40, about 0.16 s.
        if (KTHighScore)
        {
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
        }
    }
    /// <summary>
    /// Maps one song character to a two-digit string, 00 to 62 in the order below, used as the
    /// index into s. Any other character gives 99, which keeps the code two digits long.
    /// </summary>
    public string CharToNum(char c)
    {
        string KQ = "";
        // 1 is the first key and gives 00; e gives 21 and p gives 33, so ep becomes 2133.
        if (c == '1') KQ = "00";
        else if (c == '!') KQ = "01";
        else if (c == '2') KQ = "02";
        else if (c == '@') KQ = "03";
        else if (c == '3') KQ = "04";
        else if (c == '4') KQ = "05";
        else if (c == '$') KQ = "06";
        else if (c == '5') KQ = "07";
        else if (c == '%') KQ = "08";
        else if (c == '6') KQ = "09";
        else if (c == '^') KQ = "10";
        else if (c == '7') KQ = "11";
        else if (c == '8') KQ = "12";
        else if (c == '*') KQ = "13";
        else if (c == '9') KQ = "14";
        else if (c == '(') KQ = "15";
        else if (c == '0') KQ = "16";
        else if (c == 'q') KQ = "17";
        else if (c == 'Q') KQ = "18";
        else if (c == 'w') KQ = "19";
        else if (c == 'W') KQ = "20";
        else if (c == 'e') KQ = "21";
        else if (c == 'E') KQ = "22";
        else if (c == 'r') KQ = "23";
        else if (c == 't') KQ = "24";
        else if (c == 'T') KQ = "25";
        else if (c == 'y') KQ = "26";
        else if (c == 'Y') KQ = "27";
        else if (c == 'u') KQ = "28";
        else if (c == 'i') KQ = "29";
        else if (c == 'I') KQ = "30";
        else if (c == 'o') KQ = "31";
        else if (c == 'O') KQ = "32";
        else if (c == 'p') KQ = "33";
        else if (c == 'P') KQ = "34";
        else if (c == 'a') KQ = "35";
        else if (c == 's') KQ = "36";
        else if (c == 'S') KQ = "37";
        else if (c == 'd') KQ = "38";
        else if (c == 'D') KQ = "39";
        else if (c == 'f') KQ = "40";
        else if (c == 'g') KQ = "41";
        else if (c == 'G') KQ = "42";
        else if (c == 'h') KQ = "43";
        else if (c == 'H') KQ = "44";
        else if (c == 'j') KQ = "45";
        else if (c == 'J') KQ = "46";
        else if (c == 'k') KQ = "47";
        else if (c == 'l') KQ = "48";
        else if (c == 'L') KQ = "49";
        else if (c == 'z') KQ = "50";
        else if (c == 'Z') KQ = "51";
        else if (c == 'x') KQ = "52";
        else if (c == 'c') KQ = "53";
        else if (c == 'C') KQ = "54";
        else if (c == 'v') KQ = "55";
        else if (c == 'V') KQ = "56";
        else if (c == 'b') KQ = "57";
        else if (c == 'B') KQ = "58";
        else if (c == 'n') KQ = "59";
        else if (c == 'm') KQ = "60";
        else if (c == 'M') KQ = "61";
        else if (c == '?') KQ = "62";
        else KQ = "99";
        // Always two characters, which is what the pair reading in ChuyenMau depends on.
        return KQ;
    }
    /// <summary>
    /// Plays the sound of one song character directly, using the same index that CharToNum gives as
    /// digits: e plays s[21].
    /// </summary>
    void PlayPiano(char C)
    {
        // A character that no case lists plays nothing.
        switch (C)
        {
            case '1':
                p[0] = AndroidNativeAudio.play(s[0], 1, -1, 1, 0, 1);
                break;
            case '!':
                p[1] = AndroidNativeAudio.play(s[1], 1, -1, 1, 0, 1);
                break;
            case '2':
                p[2] = AndroidNativeAudio.play(s[2], 1, -1, 1, 0, 1);
                break;
            case '@':
                p[3] = AndroidNativeAudio.play(s[3], 1, -1, 1, 0, 1);
                break;
            case '3':
                p[4] = AndroidNativeAudio.play(s[4], 1, -1, 1, 0, 1);
                break;
            case '4':
                p[5] = AndroidNativeAudio.play(s[5], 1, -1, 1, 0, 1);
                break;
            case '$':
                p[6] = AndroidNativeAudio.play(s[6], 1, -1, 1, 0, 1);
                break;
            case '5':
                p[7] = AndroidNativeAudio.play(s[7], 1, -1, 1, 0, 1);
                break;
            case '%':
                p[8] = AndroidNativeAudio.play(s[8], 1, -1, 1, 0, 1);
                break;
            case '6':
                p[9] = AndroidNativeAudio.play(s[9], 1, -1, 1, 0, 1);
                break;
            case '^':
                p[10] = AndroidNativeAudio.play(s[10], 1, -1, 1, 0, 1);
                break;
            case '7':
                p[11] = AndroidNativeAudio.play(s[11], 1, -1, 1, 0, 1);
                break;
            case '8':
                p[12] = AndroidNativeAudio.play(s[12], 1, -1, 1, 0, 1);
                break;
            case '*':
                p[13] = AndroidNativeAudio.play(s[13], 1, -1, 1, 0, 1);
                break;
            case '9':
                p[14] = AndroidNativeAudio.play(s[14], 1, -1, 1, 0, 1);
                break;
            case '(':
                p[15] = AndroidNativeAudio.play(s[15], 1, -1, 1, 0, 1);
                break;
            case '0':
                p[16] = AndroidNativeAudio.play(s[16], 1, -1, 1, 0, 1);
                break;
            case 'q':
                p[17] = AndroidNativeAudio.play(s[17], 1, -1, 1, 0, 1);
                break;
            case 'Q':
                p[18] = AndroidNativeAudio.play(s[18], 1, -1, 1, 0, 1);
                break;
            case 'w':
                p[19] = AndroidNativeAudio.play(s[19], 1, -1, 1, 0, 1);
                break;
            case 'W':
                p[20] = AndroidNativeAudio.play(s[20], 1, -1, 1, 0, 1);
                break;
            case 'e':
                p[21] = AndroidNativeAudio.play(s[21], 1, -1, 1, 0, 1);
                break;
            case 'E':
                p[22] = AndroidNativeAudio.play(s[22], 1, -1, 1, 0, 1);
                break;
            case 'r':
                p[23] = AndroidNativeAudio.play(s[23], 1, -1, 1, 0, 1);
                break;
            case 't':
                p[24] = AndroidNativeAudio.play(s[24], 1, -1, 1, 0, 1);
                break;
            case 'T':
                p[25] = AndroidNativeAudio.play(s[25], 1, -1, 1, 0, 1);
                break;
            case 'y':
                p[26] = AndroidNativeAudio.play(s[26], 1, -1, 1, 0, 1);
                break;
            case 'Y':
                p[27] = AndroidNativeAudio.play(s[27], 1, -1, 1, 0, 1);
                break;
            case 'u':
                p[28] = AndroidNativeAudio.play(s[28], 1, -1, 1, 0, 1);
                break;
            case 'i':
                p[29] = AndroidNativeAudio.play(s[29], 1, -1, 1, 0, 1);
                break;
            case 'I':
                p[30] = AndroidNativeAudio.play(s[30], 1, -1, 1, 0, 1);
                break;
            case 'o':
                p[31] = AndroidNativeAudio.play(s[31], 1, -1, 1, 0, 1);
                break;
            case 'O':
                p[32] = AndroidNativeAudio.play(s[32], 1, -1, 1, 0, 1);
                break;
            case 'p':
                p[33] = AndroidNativeAudio.play(s[33], 1, -1, 1, 0, 1);
                break;
            case 'P':
                p[34] = AndroidNativeAudio.play(s[34], 1, -1, 1, 0, 1);
                break;
            case 'a':
                p[35] = AndroidNativeAudio.play(s[35], 1, -1, 1, 0, 1);
                break;
            case 's':
                p[36] = AndroidNativeAudio.play(s[36], 1, -1, 1, 0, 1);
                break;
            case 'S':
                p[37] = AndroidNativeAudio.play(s[37], 1, -1, 1, 0, 1);
                break;
            case 'd':
                p[38] = AndroidNativeAudio.play(s[38], 1, -1, 1, 0, 1);
                break;
            case 'D':
                p[39] = AndroidNativeAudio.play(s[39], 1, -1, 1, 0, 1);
                break;
            case 'f':
                p[40] = AndroidNativeAudio.play(s[40], 1, -1, 1, 0, 1);
                break;
            case 'g':
                p[41] = AndroidNativeAudio.play(s[41], 1, -1, 1, 0, 1);
                break;
            case 'G':
                p[42] = AndroidNativeAudio.play(s[42], 1, -1, 1, 0, 1);
                break;
            case 'h':
                p[43] = AndroidNativeAudio.play(s[43], 1, -1, 1, 0, 1);
                break;
            case 'H':
                p[44] = AndroidNativeAudio.play(s[44], 1, -1, 1, 0, 1);
                break;
            case 'j':
                p[45] = AndroidNativeAudio.play(s[45], 1, -1, 1, 0, 1);
                break;
            case 'J':
                p[46] = AndroidNativeAudio.play(s[46], 1, -1, 1, 0, 1);
                break;
            case 'k':
                p[47] = AndroidNativeAudio.play(s[47], 1, -1, 1, 0, 1);
                break;
            case 'l':
                p[48] = AndroidNativeAudio.play(s[48], 1, -1, 1, 0, 1);
                break;
            case 'L':
                p[49] = AndroidNativeAudio.play(s[49], 1, -1, 1, 0, 1);
                break;
            case 'z':
                p[50] = AndroidNativeAudio.play(s[50], 1, -1, 1, 0, 1);
                break;
            case 'Z':
                p[51] = AndroidNativeAudio.play(s[51], 1, -1, 1, 0, 1);
                break;
            case 'x':
                p[52] = AndroidNativeAudio.play(s[52], 1, -1, 1, 0, 1);
                break;
            case 'c':
                p[53] = AndroidNativeAudio.play(s[53], 1, -1, 1, 0, 1);
                break;
            case 'C':
                p[54] = AndroidNativeAudio.play(s[54], 1, -1, 1, 0, 1);
                break;
            case 'v':
                p[55] = AndroidNativeAudio.play(s[55], 1, -1, 1, 0, 1);
                break;
            case 'V':
                p[56] = AndroidNativeAudio.play(s[56], 1, -1, 1, 0, 1);
                break;
            case 'b':
                p[57] = AndroidNativeAudio.play(s[57], 1, -1, 1, 0, 1);
                break;
            case 'B':
                p[58] = AndroidNativeAudio.play(s[58], 1, -1, 1, 0, 1);
                break;
            case 'n':
                p[59] = AndroidNativeAudio.play(s[59], 1, -1, 1, 0, 1);
                break;
            case 'm':
                p[60] = AndroidNativeAudio.play(s[60], 1, -1, 1, 0, 1);
                break;
            case 'M':
                p[61] = AndroidNativeAudio.play(s[61], 1, -1, 1, 0, 1);
                break;
            case '?':
                p[62] = AndroidNativeAudio.play(s[62], 1, -1, 1, 0, 1);
                break;
        }
    }

    /// <summary>
    /// Leaves the pause dialog and restores normal time, undoing what Escape set.
    /// </summary>
    public void ResumeClick()
    {
        ClickS.Play();
        Time.timeScale = 1;
        CanQuit.enabled = false;
    }
    /// <summary>
    /// Opens the developer's store page in the browser or store app.
    /// </summary>
    public void MoreGameClick()
    {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
    }
    /// <summary>
    /// Frees all 61 sounds and then the pool before going to the menu, so the next load of a play
    /// scene loads them anew.
    /// </summary>
    public void HomeClick()
    {
        // Uses the ids in s, which Awake filled either by loading or from PlayerPrefs.
        for (int i = 0; i < 61; i++)
        {
            AndroidNativeAudio.unload(s[i]);
        }
        AndroidNativeAudio.releasePool();
        DaLoadSound = false;
        ClickS.Play();
        Time.timeScale = 1;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
    }
    /// <summary>
    /// Reloads this scene without freeing sounds; DaLoadSound stays set, so Awake reads the saved
    /// ids back.
    /// </summary>
    public void RePlayClick()
    {
        ClickS.Play();
        Time.timeScale = 1;
        // A new load also runs Awake again, which adds one to SoLanPlayNew.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Play1");
    }
    /// <summary>
    /// Closes the app; there is no save step here, as PlayerPrefs are written as play goes on.
    /// </summary>
    public void QuitClick()
    {
        Application.Quit();
    }


    /// <summary>
    /// The share is started in a coroutine so the intent is built after the frame ends.
    /// </summary>
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }
    /// <summary>
    /// Opens the app's store listing for rating.
    /// </summary>
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=obvevik.pianogosontungmtp");
    }
    /// <summary>
    /// Turns on Google Play Games, signs in, sends every saved best to its leaderboard and shows
    /// the leaderboard screen.
    /// </summary>
    public void TopClick()
    {
        ClickS.Play();
        GooglePlayGames.PlayGamesPlatform.Activate();
        // Saving PlayGame lets Awake sign in on later loads.
        PlayerPrefs.SetInt("PlayGame", 1);
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }
        });
        // A second sign-in attempt runs when DaLogin has not been saved yet.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Sends the six HighScorePlay values 0 to 5 to leaderboards 0 to 5, one to one; a missing
        // key sends 0.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_0", (bool success) =>
        {

        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_1", (bool success) =>
        {

        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_2", (bool success) =>
        {

        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_3", (bool success) =>
        {

        });
        Social.ShowLeaderboardUI();
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_4", (bool success) =>
        {

        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_5", (bool success) =>
        {

        });
        Social.ShowLeaderboardUI();
        Social.ShowLeaderboardUI();

    }

    /// <summary>
    /// Shares the text in subject and body through Android's share chooser.
    /// </summary>
    IEnumerator ShareAndroidText()
    {
        // Waits until the frame has finished before calling into Android.
        yield return new WaitForEndOfFrame();

        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");

        // ACTION_SEND with type text/plain asks for apps that can take plain text.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        // The subject and the text go in as the intent's standard subject and text extras.
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // The current activity of the Unity player starts the chooser.
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

        // The chooser lists the apps that can take the text under the title Share Via.
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }
}
