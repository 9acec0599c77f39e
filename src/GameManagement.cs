/*
 * Immediate-mode HUD laid out at 1280x800 and scaled to the screen. Public flags choose which
 * static counter from AnimTriggers or ZombieAI and which icon appear. A pause button opens resume,
 * main-menu and quit buttons driven through Time.timeScale, and a full-screen start screen shows
 * gorev until start is pressed.
 */
using UnityEngine;

public class GameManagement : MonoBehaviour
{

    //GUI STYLES
    public GUISkin mySkin;


    /// <summary>
    /// Set true in Start, so the start screen covers the view when the scene begins; only its start
    /// button clears it.
    /// </summary>
    bool guibutton;

    public GUISkin rakamlar;

    public bool guilabelonluk;
    public bool guilabelyirmilik;
    public bool guilabelotuzluk;
    public Texture2D paraciklar;

    public float paraciklartopla;
    public Texture2D picmalzeme;
    public Texture2D piczombi;
    public bool picmalzemelik;
    public bool piczombilik;
    public string gorev = "hu huu";
    public string stringToEdit = "Hello World";
    bool pausemenu;
    bool mainmenubutton;
    bool quitgame;
    public bool zombikesonluk;
    public bool zombikesyirmilik;
    public bool zombikesotuzluk;
    // Use this for initialization
    void Start()
    {
        guibutton = true;
 
    }
	
    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {

        /////////////////////////////////////
        GUI.matrix =
        Matrix4x4.TRS(Vector3.zero, Quaternion.identity,
        new Vector3((float)Screen.width / 1280, (float)Screen.height / 800, 1));
        // A GUILayout area starts a group, so the rects inside it are offset: the label at (0, 50)
        // lands at (1100, 95) in layout space.
        GUILayout.BeginArea(new Rect(1100, 45, 900, 900));

        GUI.skin = rakamlar;
        GUI.skin.label.fontSize = 50;/////FONT SIZE///////

        // All six counter labels share one rect, so if more than one flag is set their texts
        // overlap.
        if (guilabelonluk)
        {
            GUI.Label(new Rect(0, 50, 900, 900), "\t: " + AnimTriggers.ask);
        }

        if (guilabelyirmilik)
        {

           
                GUI.Label(new Rect(0, 50, 900, 900), "\t: " + AnimTriggers.ask);
            

        }
        
        if (guilabelotuzluk)
        {

           
                GUI.Label(new Rect(0, 50, 900, 900), "\t: " + AnimTriggers.ask);
           

        }

        if (zombikesonluk)
        {
            GUI.Label(new Rect(0, 50, 900, 900), "\t: " + ZombieAI.zombikes);


        }
        if (zombikesyirmilik)
        {
            GUI.Label(new Rect(0, 50, 900, 900), "\t: " + ZombieAI.zombikesyirmi);


        }
        if (zombikesotuzluk)
        {
            GUI.Label(new Rect(0, 50, 900, 900), "\t: " + ZombieAI.zombikesotuz);


        }
         GUILayout.EndArea();

        

        ///////////////////////
        GUI.skin = mySkin;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3((float)Screen.width / 1280, (float)Screen.height / 800, 1));
        GUILayout.BeginArea(new Rect(0, 0, 1280, 800));


        //Pause button
        if (GUI.Button(new Rect(1150, 200, 100, 250), "P"))
        { /*PAUSE BUTTONNNN*/
            // A time scale of zero freezes time-scaled movement and timers while OnGUI keeps
            // running, so the menu below stays usable.
            Time.timeScale = 0f;
            pausemenu = true; /*PAUSE MENUM TRUE OLDU*/
            mainmenubutton = true;
            quitgame = true;
        }

        if (pausemenu)
        { 
            if (GUI.Button(new Rect(400, 200, 500, 200), "Resume Game"))
            {
                Time.timeScale = 1f;
                pausemenu = false;
                mainmenubutton = false;
                quitgame = false;
            }
        }


        if (pausemenu)
        { /*PAUSE MENUM TRUEYSA. ŞU FONKSİYON ÇALIŞIYOR*/
            if (GUI.Button(new Rect(400, 400, 500, 200), "main menu"))
            {
                // Time scale persists across scene loads, so it is restored before switching to
                // the mainmenu scene.
                Time.timeScale = 1f;
                Application.LoadLevel("mainmenu");
            }
        }

        if (quitgame)
        {/*QUITGAME TRUE DEĞERİ GELDİ YUKARIDA*/
            if (GUI.Button(new Rect(400, 600, 500, 200), "quit game"))
            {
                Time.timeScale = 1f;
                Application.Quit();

            }    
        }
        if (picmalzemelik)
        {
           GUI.DrawTexture(new Rect(950, 50, 150, 150), picmalzeme);
        }

        // Both icons use the same rect, so if both flags are set this one draws over the other.
        if (piczombilik)
        {
            GUI.DrawTexture(new Rect(950, 50, 150, 150), piczombi);
        }
        GUILayout.EndArea();


        /////////////////////////////////////
        
        if (guibutton)
        {
           
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity,
            new Vector3((float)Screen.width / 1280, (float)Screen.height / 800, 1));
            GUILayout.BeginArea(new Rect(0, 0, 1280, 800));


            // Drawn last, the empty box covers the whole layout behind the gorev text and the
            // paraciklartopla value.
            GUI.Box(new Rect(0, 0, 1280, 800), string.Empty);
            GUI.Label(new Rect(100, 200, 1000, 200), string.Empty + gorev );
            GUI.DrawTexture(new Rect(350, 362, 100, 100), paraciklar);
            GUI.Label(new Rect(325, 375, 500, 100), "= " + paraciklartopla);

            // Time scale is not touched here, so the game keeps running beneath the start screen
            // until it is dismissed.
            if (GUI.Button(new Rect(540, 550, 200, 250), "start"))
            {
                guibutton = false;
            }


            GUILayout.EndArea();


        }



    }


}
