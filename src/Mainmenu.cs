/*
 * Runs a Unity menu screen that shows the saved gold, sells step-by-step upgrades to
 * PlayerHealth.startingHealth and ZombieAI.hasar, offers one-off gold bonuses, and opens three
 * mission scenes once FREE HUNT is pressed. Start copies gold, health and damage from PlayerPrefs
 * into the shared statics capsuletrue.para, PlayerHealth.startingHealth and ZombieAI.hasar. It
 * then replays the saved step keys in order to decide which single button of each track to show.
 * OnGUI draws everything in a fixed 1280 by 800 layout. Each purchase checks the gold, moves the
 * track's flag forward, pays, raises the stat, writes the new values and the step key, and saves
 * at once, so Start can later rebuild the same state from those keys.
 */
using UnityEngine;

public class Mainmenu : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector like the other public fields; OnGUI draws it beside the gold
    /// amount at the top left.
    /// </summary>
    public Texture2D coin;
    /// <summary>
    /// kalplogo and silahlogo use the same rectangles as the health and damage upgrade buttons,
    /// which are drawn later, so each button sits on top of its image. zombikafa is reused for the
    /// FREE HUNT image and for each of the three mission images.
    /// </summary>
    public Texture2D kalplogo, zombikafa, silahlogo;

    /// <summary>
    /// OnGUI sets this skin as GUI.skin before it creates any control, so every label and button on
    /// the menu takes its style from it.
    /// </summary>
    public GUISkin UpgradeMenu;
    public GUISkin silahyukselt;
    public GUISkin hedefzombi;

    public static string kayit;
    /// <summary>
    /// zomkafa and freehunt start true, so a newly started menu shows the FREE HUNT image and
    /// button. The mission blocks set both to false, and nothing in this class sets them true
    /// again, so they only come back when the component starts again.
    /// </summary>
    bool zomkafa = true;
    bool freehunt = true;

    /// <summary>
    /// bir, iki and uc are set together by the FREE HUNT button, and each one shows one mission
    /// button. They are plain fields that are never written to PlayerPrefs, so the mission list is
    /// hidden again each time this menu starts.
    /// </summary>
    bool bir, iki, uc;

    /// <summary>
    /// Health track. gui1 to gui91 are the 91 buy steps and gui92 is the final MAX HEALTH button.
    /// The single true flag picks which health button OnGUI draws in the shared rectangle. gui1
    /// starts true for a fresh save, and Start moves the true flag forward one step for each saved
    /// key guiN.
    /// </summary>
    bool gui1 = true;
    bool gui2, gui3, gui4, gui5, gui6, gui7, gui8, gui9, gui10;
    bool gui11, gui12, gui13, gui14, gui15, gui16, gui17, gui18, gui19, gui20;
    bool gui21, gui22, gui23, gui24, gui25, gui26, gui27, gui28, gui29, gui30;
    bool gui31, gui32, gui33, gui34, gui35, gui36, gui37, gui38, gui39, gui40;
    bool gui41, gui42, gui43, gui44, gui45, gui46, gui47, gui48, gui49, gui50;
    bool gui51, gui52, gui53, gui54, gui55, gui56, gui57, gui58, gui59, gui60;
    bool gui61, gui62, gui63, gui64, gui65, gui66, gui67, gui68, gui69, gui70;
    bool gui71, gui72, gui73, gui74, gui75, gui76, gui77, gui78, gui79, gui80;
    bool gui81, gui82, gui83, gui84, gui85, gui86, gui87, gui88, gui89, gui90;
    bool gui91, gui92;

    /// <summary>
    /// Bonus offers. bonusN is raised when health step gui(5N-1) is bought. It is lowered when
    /// gui(5N+4) is bought or when its own key bonusN is saved. So at most one bonus button is
    /// live, and an unclaimed one lapses after five more purchases. Example: buying gui4 raises
    /// bonus1, and buying gui9 replaces it with bonus2. The pattern ends with gui89 raising
    /// bonus18.
    /// </summary>
    bool bonus1, bonus2, bonus3, bonus4, bonus5, bonus6, bonus7, bonus8, bonus9;
    bool bonus10, bonus11, bonus12, bonus13, bonus14, bonus15, bonus16, bonus17, bonus18;

    /// <summary>
    /// Damage track. hasar1 to hasar9 are the nine buy steps and hasar10 is the MAX DAMAGE button.
    /// hasar1 starts true so a fresh save shows the first step. Start advances the flag using the
    /// saved keys hasar1 to hasar9, in the same way as the health track.
    /// </summary>
    bool hasar1 = true;
    bool hasar2, hasar3, hasar4, hasar5, hasar6, hasar7, hasar8, hasar9, hasar10;
    /// <summary>
    /// hbonus1 is raised when damage step hasar4 is bought. It is lowered again when hasar5 is
    /// bought or when the bonus is claimed.
    /// </summary>
    bool hbonus1, hbonus2;
 

    void Awake()
    {

    }
    /// <summary>
    /// Rebuilds the menu state from PlayerPrefs each time the component starts. The three shared
    /// statics are overwritten with saved values first, so any change made to them elsewhere that
    /// was not written to the same keys is replaced here. The flag cascades below depend on the
    /// keys being tested in ascending order, as written.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written. A fresh install therefore
        // reads 0 for damage, health and gold, and the two checks below turn the zero health and
        // damage into starting values. Gold simply starts at 0.
        ZombieAI.hasar = PlayerPrefs.GetInt("hasarver");
        PlayerHealth.startingHealth = PlayerPrefs.GetInt("HealthUp");
        capsuletrue.para = PlayerPrefs.GetInt("paradus");

        // A fresh save starts at 9 health. With +1 per purchase the button captions then line up
        // with the real value: after gui1 health is 10, matching "10/100", and after gui91 it is
        // 100. A negative stored value is also reset to 9.
        if (PlayerHealth.startingHealth<=0)
        {
            PlayerHealth.startingHealth = 9;
        }
        // A stored value of 0 or less becomes 1. The first damage button's caption "2/10" assumes
        // this starting value of 1.
        if (ZombieAI.hasar<=0)
        {
            ZombieAI.hasar = 1;
        }

        // Each test moves the true flag from guiN to gui(N+1) when key guiN was saved. Because the
        // tests run in ascending order, a save holding gui1 to gui3 goes gui1, gui2, gui3, gui4 in
        // one pass and ends with only gui4 true. The purchase code writes these keys strictly in
        // order, so the saved keys form an unbroken run from gui1 and a single flag is left set.
        if (PlayerPrefs.GetInt("gui1")==1)
        {
            gui2 = true;
            gui1 = false;
        }
        if (PlayerPrefs.GetInt("gui2") == 1)
        {
            gui3 = true;
            gui2 = false;
        }
        if (PlayerPrefs.GetInt("gui3") == 1)
        {
            gui4 = true;
            gui3 = false;
        }
        // Reaching step 5 from a saved gui4 also raises bonus1, as the gui4 purchase in OnGUI
        // does. This way an unclaimed bonus is still offered after a restart.
        if (PlayerPrefs.GetInt("gui4") == 1)
        {
            bonus1 = true;
            gui5 = true;
            gui4 = false;
        }
        if (PlayerPrefs.GetInt("gui5")==1)
        {
            gui6= true;
            gui5 = false;
        }
        // This claim check must come after the gui4 block that can raise bonus1; if it came first,
        // the gui4 block would turn a claimed bonus back on.
        if (PlayerPrefs.GetInt("bonus1")==1)
        {
            bonus1 = false;
        }

        if (PlayerPrefs.GetInt("gui6" ) == 1)
        {
            gui7 = true;
            gui6 = false;
        }
        if (PlayerPrefs.GetInt("gui7")==1)
        {
            gui8 = true;
            gui7 = false;
        }
        if (PlayerPrefs.GetInt("gui8")==1)
        {
            gui9 = true;
            gui8 = false;
        }
        // A saved gui9 hands the live offer from bonus1 to bonus2. That matches the gui9 purchase,
        // which drops an unclaimed bonus1.
        if (PlayerPrefs.GetInt("gui9")==1)
        {
            bonus1 = false;
            bonus2 = true;
            gui10 = true;
            gui9 = false;
        }
        if (PlayerPrefs.GetInt("gui10")==1)
        {
            gui11 = true;
            gui10 = false;
        }
        // Same ordering rule as bonus1: the bonus2 claim key is read only after gui9 may have
        // raised bonus2.
        if (PlayerPrefs.GetInt("bonus2") == 1)
        {
            bonus2 = false;
        }

        if (PlayerPrefs.GetInt("gui11") == 1)
        {
            gui12 = true;
            gui11 = false;
        }
        if (PlayerPrefs.GetInt("gui12") == 1)
        {
            gui13 = true;
            gui12 = false;
        }
        if (PlayerPrefs.GetInt("gui13") == 1)
        {
            gui14 = true;
            gui13 = false;
        }
        // A saved gui14 moves the offer to bonus3. Each later group of five steps repeats this
        // shape: four plain advances, one advance that swaps the bonus, then that bonus's claim
        // check.
        if (PlayerPrefs.GetInt("gui14") == 1)
        {
            bonus2 = false;
            bonus3 = true;
            gui15 = true;
            gui14 = false;
        }
        if (PlayerPrefs.GetInt("gui15")==1)
        {
            gui16 = true;
            gui15 = false;
        }
        if (PlayerPrefs.GetInt("bonus3")==1)
        {
            bonus3 = false; 
        }

        if (PlayerPrefs.GetInt("gui16") == 1)
        {
            gui17 = true;
            gui16 = false;
        }
        if (PlayerPrefs.GetInt("gui17") == 1)
        {
            gui18 = true;
            gui17 = false;
        }
        if (PlayerPrefs.GetInt("gui18") == 1)
        {
            gui19 = true;
            gui18 = false;
        }
        // gui19 brings up bonus4. Example: a save holding gui1 to gui22 and bonus4 ends with gui23
        // true and no bonus shown. Note that gui24, which would raise bonus5, is not saved yet.
        if (PlayerPrefs.GetInt("gui19") == 1)
        {
            bonus3 = false;
            bonus4 = true;
            gui20 = true;
            gui19 = false;
        }
        if (PlayerPrefs.GetInt("gui20") == 1)
        {
            gui21 = true;
            gui20 = false;
        }
        if (PlayerPrefs.GetInt("bonus4")==1)
        {
            bonus4 = false; 
        }


        if (PlayerPrefs.GetInt("gui21") == 1)
        {
            gui22 = true;
            gui21 = false;
        }
        if (PlayerPrefs.GetInt("gui22") == 1)
        {
            gui23 = true;
            gui22 = false;
        }
        if (PlayerPrefs.GetInt("gui23") == 1)
        {
            gui24 = true;
            gui23 = false;
        }
        // gui24 swaps bonus4 for bonus5. If gui29 is saved as well, the block further down clears
        // bonus5 again, so only the newest offer can survive the cascade.
        if (PlayerPrefs.GetInt("gui24") == 1)
        {
            bonus4 = false;
            bonus5 = true;
            gui25 = true;
            gui24 = false;
        }
        if (PlayerPrefs.GetInt("gui25") == 1)
        {
            gui26 = true;
            gui25 = false;
        }
        if (PlayerPrefs.GetInt("bonus5") == 1)
        {
            bonus5 = false;
        }


        if (PlayerPrefs.GetInt("gui26") == 1)
        {
            gui27 = true;
            gui26 = false;
        }
        if (PlayerPrefs.GetInt("gui27") == 1)
        {
            gui28 = true;
            gui27 = false;
        }
        if (PlayerPrefs.GetInt("gui28") == 1)
        {
            gui29 = true;
            gui28 = false;
        }
        if (PlayerPrefs.GetInt("gui29") == 1)
        {
            bonus5 = false;
            bonus6 = true;
            gui30 = true;
            gui29 = false;
        }
        if (PlayerPrefs.GetInt("gui30") == 1)
        {
            gui31 = true;
            gui30 = false;
        }
        if (PlayerPrefs.GetInt("bonus6") == 1)
        {
            bonus6 = false;
        }
        // Steps 31 to 35 follow the same shape; key gui34 is the one that raises bonus7.
        if (PlayerPrefs.GetInt("gui31") == 1)
        {
            gui32 = true;
            gui31 = false;
        }
        if (PlayerPrefs.GetInt("gui32") == 1)
        {
            gui33 = true;
            gui32 = false;
        }
        if (PlayerPrefs.GetInt("gui33") == 1)
        {
            gui34 = true;
            gui33 = false;
        }
        if (PlayerPrefs.GetInt("gui34") == 1)
        {
            bonus6 = false;
            bonus7 = true;
            gui35 = true;
            gui34 = false;
        }
        if (PlayerPrefs.GetInt("gui35") == 1)
        {
            gui36 = true;
            gui35 = false;
        }
        if (PlayerPrefs.GetInt("bonus7") == 1)
        {
            bonus7 = false;
        }
        if (PlayerPrefs.GetInt("gui36") == 1)
        {
            gui37 = true;
            gui36 = false;
        }
        if (PlayerPrefs.GetInt("gui37") == 1)
        {
            gui38 = true;
            gui37 = false;
        }
        if (PlayerPrefs.GetInt("gui38") == 1)
        {
            gui39 = true;
            gui38 = false;
        }
        if (PlayerPrefs.GetInt("gui39") == 1)
        {
            bonus7 = false;
            bonus8 = true;
            gui40 = true;
            gui39 = false;
        }
        if (PlayerPrefs.GetInt("gui40") == 1)
        {
            gui41 = true;
            gui40 = false;
        }
        if (PlayerPrefs.GetInt("bonus8") == 1)
        {
            bonus8 = false;
        }

        // Steps 41 to 45; with all of them saved, health on a normal save is 9 + 45 = 54 and gui46
        // is the active step.
        if (PlayerPrefs.GetInt("gui41") == 1)
        {
            gui42 = true;
            gui41 = false;
        }
        if (PlayerPrefs.GetInt("gui42") == 1)
        {
            gui43 = true;
            gui42 = false;
        }
        if (PlayerPrefs.GetInt("gui43") == 1)
        {
            gui44 = true;
            gui43 = false;
        }
        if (PlayerPrefs.GetInt("gui44") == 1)
        {
            bonus8 = false;
            bonus9 = true;
            gui45 = true;
            gui44 = false;
        }
        if (PlayerPrefs.GetInt("gui45") == 1)
        {
            gui46 = true;
            gui45 = false;
        }
        if (PlayerPrefs.GetInt("bonus9") == 1)
        {
            bonus9 = false;
        }



        if (PlayerPrefs.GetInt("gui46") == 1)
        {
            gui47 = true;
            gui46 = false;
        }
        if (PlayerPrefs.GetInt("gui47") == 1)
        {
            gui48 = true;
            gui47 = false;
        }
        if (PlayerPrefs.GetInt("gui48") == 1)
        {
            gui49 = true;
            gui48 = false;
        }
        if (PlayerPrefs.GetInt("gui49") == 1)
        {
            bonus9 = false;
            bonus10 = true;
            gui50 = true;
            gui49 = false;
        }
        if (PlayerPrefs.GetInt("gui50") == 1)
        {
            gui51 = true;
            gui50 = false;
        }
        if (PlayerPrefs.GetInt("bonus10") == 1)
        {
            bonus10 = false;
        }


        // Steps 51 to 55; key gui54 raises bonus11. That offer is kept only while gui59 is unsaved
        // and the bonus11 key is not yet 1.
        if (PlayerPrefs.GetInt("gui51") == 1)
        {
            gui52 = true;
            gui51 = false;
        }
        if (PlayerPrefs.GetInt("gui52") == 1)
        {
            gui53 = true;
            gui52 = false;
        }
        if (PlayerPrefs.GetInt("gui53") == 1)
        {
            gui54 = true;
            gui53 = false;
        }
        if (PlayerPrefs.GetInt("gui54") == 1)
        {
            bonus10 = false;
            bonus11 = true;
            gui55 = true;
            gui54 = false;
        }
        if (PlayerPrefs.GetInt("gui55") == 1)
        {
            gui56 = true;
            gui55 = false;
        }
        if (PlayerPrefs.GetInt("bonus11") == 1)
        {
            bonus11 = false;
        }
        if (PlayerPrefs.GetInt("gui56") == 1)
        {
            gui57 = true;
            gui56 = false;
        }
        if (PlayerPrefs.GetInt("gui57") == 1)
        {
            gui58 = true;
            gui57 = false;
        }
        if (PlayerPrefs.GetInt("gui58") == 1)
        {
            gui59 = true;
            gui58 = false;
        }
        if (PlayerPrefs.GetInt("gui59") == 1)
        {
            bonus11 = false;
            bonus12 = true;
            gui60 = true;
            gui59 = false;
        }
        if (PlayerPrefs.GetInt("gui60") == 1)
        {
            gui61 = true;
            gui60 = false;
        }
        if (PlayerPrefs.GetInt("bonus12") == 1)
        {
            bonus12 = false;
        }

        // Steps 61 to 65; the swap to bonus13 sits on gui64, written on one line together with the
        // clearing of bonus12.
        if (PlayerPrefs.GetInt("gui61") == 1)
        {
            gui62 = true;
            gui61 = false;
        }
        if (PlayerPrefs.GetInt("gui62") == 1)
        {
            gui63 = true;
            gui62 = false;
        }
        if (PlayerPrefs.GetInt("gui63") == 1)
        {
            gui64 = true;
            gui63 = false;
        }
        if (PlayerPrefs.GetInt("gui64") == 1)
        {
            bonus12 = false;   bonus13 = true;
            gui65 = true;
            gui64 = false;
        }
        if (PlayerPrefs.GetInt("gui65") == 1)
        {
            gui66 = true;
            gui65 = false;
        }
        if (PlayerPrefs.GetInt("bonus13") == 1)
        {
            bonus13 = false;
        }


        if (PlayerPrefs.GetInt("gui66") == 1)
        {
            gui67 = true;
            gui66 = false;
        }
        if (PlayerPrefs.GetInt("gui67") == 1)
        {
            gui68 = true;
            gui67 = false;
        }
        if (PlayerPrefs.GetInt("gui68") == 1)
        {
            gui69 = true;
            gui68 = false;
        }
        if (PlayerPrefs.GetInt("gui69") == 1)
        {
            bonus13 = false;
            bonus14 = true;
            gui70 = true;
            gui69 = false;
        }
        if (PlayerPrefs.GetInt("gui70") == 1)
        {
            gui71 = true;
            gui70 = false;
        }
        if (PlayerPrefs.GetInt("bonus14") == 1)
        {
            bonus14 = false;
        }


        if (PlayerPrefs.GetInt("gui71") == 1)
        {
            gui72 = true;
            gui71 = false;
        }
        if (PlayerPrefs.GetInt("gui72") == 1)
        {
            gui73 = true;
            gui72 = false;
        }
        if (PlayerPrefs.GetInt("gui73") == 1)
        {
            gui74 = true;
            gui73 = false;
        }
        if (PlayerPrefs.GetInt("gui74") == 1)
        {
            bonus14 = false;
            bonus15 = true;
            gui75 = true;
            gui74 = false;
        }
        if (PlayerPrefs.GetInt("gui75") == 1)
        {
            gui76 = true;
            gui75 = false;
        }
        if (PlayerPrefs.GetInt("bonus15") == 1)
        {
            bonus15 = false;
        }

        // Steps 76 to 80; the gui79 block swaps bonus15 for bonus16.
        if (PlayerPrefs.GetInt("gui76") == 1)
        {
            gui77 = true;
            gui76 = false;
        }
        if (PlayerPrefs.GetInt("gui77") == 1)
        {
            gui78 = true;
            gui77 = false;
        }
        if (PlayerPrefs.GetInt("gui78") == 1)
        {
            gui79 = true;
            gui78 = false;
        }
        if (PlayerPrefs.GetInt("gui79") == 1)
        {
            bonus15 = false;
            bonus16 = true;
            gui80 = true;
            gui79 = false;
        }
        if (PlayerPrefs.GetInt("gui80") == 1)
        {
            gui81 = true;
            gui80 = false;
        }
        if (PlayerPrefs.GetInt("bonus16") == 1)
        {
            bonus16 = false;
        }

        if (PlayerPrefs.GetInt("gui81") == 1)
        {
            gui82 = true;
            gui81 = false;
        }
        if (PlayerPrefs.GetInt("gui82") == 1)
        {
            gui83 = true;
            gui82 = false;
        }
        if (PlayerPrefs.GetInt("gui83") == 1)
        {
            gui84 = true;
            gui83 = false;
        }
        if (PlayerPrefs.GetInt("gui84") == 1)
        {
            bonus16 = false;
            bonus17 = true;
            gui85 = true;
            gui84 = false;
        }
        if (PlayerPrefs.GetInt("gui85") == 1)
        {
            gui86 = true;
            gui85 = false;
        }
        if (PlayerPrefs.GetInt("bonus17") == 1)
        {
            bonus17 = false;
        }

        if (PlayerPrefs.GetInt("gui86") == 1)
        {
            gui87 = true;
            gui86 = false;
        }
        if (PlayerPrefs.GetInt("gui87") == 1)
        {
            gui88 = true;
            gui87 = false;
        }
        if (PlayerPrefs.GetInt("gui88") == 1)
        {
            gui89 = true;
            gui88 = false;
        }
        // The last swap: a saved gui89 raises bonus18, the highest bonus flag. No later health
        // block clears it, so only its own claim key removes it.
        if (PlayerPrefs.GetInt("gui89") == 1)
        {
            bonus17 = false;
            bonus18 = true;
            gui90 = true;
            gui89 = false;
        }
        if (PlayerPrefs.GetInt("gui90") == 1)
        {
            gui91 = true;
            gui90 = false;
        }
        if (PlayerPrefs.GetInt("bonus18") == 1)
        {
            bonus18 = false;
        }

        // A saved gui91 makes gui92 true. gui92 is the MAX HEALTH button, shown after all 91 buy
        // steps are done.
        if (PlayerPrefs.GetInt("gui91") == 1)
        {
            gui92 = true;
            gui91 = false;
        }
        // When key gui92 is 1, gui92 is cleared as well, so no health flag stays true and no
        // health button is drawn.
        if (PlayerPrefs.GetInt("gui92") == 1)
        {
            gui92 = false;
        }

        // The damage flags use the same forward cascade, starting from hasar1, which is true by
        // default.
        if (PlayerPrefs.GetInt("hasar1") == 1)
        {
            hasar2 = true;
            hasar1 = false;
        }
        if (PlayerPrefs.GetInt("hasar2") == 1)
        {
            hasar3 = true;
            hasar2 = false;
        }
        if (PlayerPrefs.GetInt("hasar3") == 1)
        {
            hasar4 = true;
            hasar3 = false;
        }
        // A saved hasar4 raises hbonus1 along with hasar5, as the hasar4 purchase does.
        if (PlayerPrefs.GetInt("hasar4") == 1)
        {
            hbonus1 = true;
            hasar5 = true;
            hasar4 = false;
        }
        // A saved hasar5 lowers hbonus1 again, because buying hasar5 in OnGUI also withdraws that
        // offer. The damage bonus therefore survives a restart only while hasar5 is unbought and
        // the hbonus1 key is unset.
        if (PlayerPrefs.GetInt("hasar5") == 1)
        {
            hasar6 = true;
            hasar5 = false;
            hbonus1 = false;
        }
        // Claim check for hbonus1, read after the hasar4 block that could raise it, so a claimed
        // bonus stays hidden.
        if (PlayerPrefs.GetInt("hbonus1") == 1)
        {
            hbonus1 = false;
        }

        // hasar6 also clears hbonus1. That lowering is already done by the hasar5 block whenever
        // the keys were written in purchase order.
        if (PlayerPrefs.GetInt("hasar6") == 1)
        {
            hasar7 = true;
            hbonus1 = false;
            hasar6 = false;
        }
        if (PlayerPrefs.GetInt("hasar7") == 1)
        {
            hasar8 = true;
            hasar7 = false;
        }
        if (PlayerPrefs.GetInt("hasar8") == 1)
        {
            hasar9 = true;
            hasar8 = false;
        }
        // A saved hasar9 makes hasar10 the active flag, which shows MAX DAMAGE in place of a buy
        // step.
        if (PlayerPrefs.GetInt("hasar9") == 1)
        {
            hbonus2 = true;
            hasar10 = true;
            hasar9 = false;
        }
        if (PlayerPrefs.GetInt("hasar10") == 1)
        {
            hasar10 = false;
            hbonus2 = false;
        }
        if (PlayerPrefs.GetInt("hbonus2") == 1)
        {
            hbonus2 = false;
        }
    }
    void FixedUpdate()
    {

    }
    /// <summary>
    /// Immediate-mode GUI: Unity calls this several times per frame, once per GUI event, and the
    /// whole menu is drawn again from the flags each time. GUI.Button returns true only in the
    /// event where it is clicked, so all purchase and scene-load code runs inside those branches.
    /// Drawing order is top labels and gold, textures, the free-hunt block, the health track, then
    /// the damage track.
    /// </summary>
    void OnGUI()
    {
        // The skin must be set before any control is created, because each control uses the skin
        // that is current when it is called.
        GUI.skin = UpgradeMenu;
        // Every rectangle below is in a virtual 1280 by 800 space, and this matrix scales x and y
        // separately to the real screen. On 1920x1080 the factors are 1.5 and 1.35, so
        // Rect(50,200,400,150) covers 75,270 to 675,472.5 on screen. On a screen with a different
        // aspect ratio the layout stretches rather than letterboxes.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(Screen.width/ 1280.0f, Screen.height / 800.0f, 1) );
        GUI.Label(new Rect(775, 100, 500, 100), "NEX MISSION");
        GUI.Label(new Rect(825, 500, 500, 100), "PLAY");



        // The gold value is read from the static on every pass, so a purchase or bonus made in one
        // event shows on the next pass without any extra refresh.
        GUI.Label(new Rect(250, 75, 400, 100), ": " + capsuletrue.para);
        GUI.DrawTexture(new Rect(100, 50, 100, 100), coin);

        // These images are drawn before the health and damage buttons that share their rectangles,
        // so the buttons appear on top.
        GUI.DrawTexture(new Rect(50, 200, 400, 150), kalplogo);
        GUI.DrawTexture(new Rect(50, 400, 400, 150), silahlogo);


        // The image is 5 units to the right of the FREE HUNT button's rectangle and almost fully
        // under it. Both stop drawing once a mission block clears zomkafa and freehunt.
        if (zomkafa)
        {
            GUI.DrawTexture(new Rect(505, 600, 400, 150), zombikafa);
        }



        // Pressing FREE HUNT sets all three mission flags at once. Nothing sets them separately,
        // so the three missions always appear together.
        if (freehunt)
        {
            if (GUI.Button(new Rect(500, 600, 400, 150), "FREE HUNT"))
            {
                bir = true;
                iki = true;
                uc = true;
            }
        }

            // The mission blocks come after the FREE HUNT test, so they run in the same pass as
            // the click. From then on zomkafa and freehunt stay false, and the FREE HUNT image and
            // button are replaced by three mission buttons along the bottom.
            if(bir)
            {
            zomkafa = false;
            freehunt = false;
            GUI.DrawTexture(new Rect(15, 600, 400, 150), zombikafa);
            // The "WiN" caption only describes the mission; no gold is paid in this class when the
            // button is pressed.
            if (GUI.Button(new Rect(10, 600, 400, 150), "WiN\n1000 GOLD"))
                {
                    // The scene name must match a scene in the build; the call leaves this menu
                    // and loads yolgetto.
                    Application.LoadLevel("yolgetto");

                }
            }
        


           // Second mission, drawn 410 units right of the first, with the same image offset of 5
           // units. Its block also clears the FREE HUNT flags, so the three blocks give the same
           // result whichever of them runs.
           if(iki)
            {
            GUI.DrawTexture(new Rect(425, 600, 400, 150), zombikafa);
            freehunt = false;
            zomkafa = false;
                if (GUI.Button(new Rect(420, 600, 400, 150), "WiN\n5000 GOLD"))
                {
                    // Loads the orman scene.
                    Application.LoadLevel("orman");

                }
            }


               // Third mission at x 840; with a width of 400 it reaches 1240 of the 1280-wide
               // layout.
               if(uc)
            {
            GUI.DrawTexture(new Rect(845, 600, 400, 150), zombikafa);
             freehunt = false;
             zomkafa = false;
                if (GUI.Button(new Rect(840, 600, 400, 150), "WiN\n25000 GOLD"))
                {
                    // Loads the cikmaz scene.
                    Application.LoadLevel("cikmaz");

                }
                }





        // Health step 1. Every health block follows the same sequence inside the gold check: move
        // the true flag to the next step, subtract the price, add 1 to
        // PlayerHealth.startingHealth, store gold as paradus and health as HealthUp, store the
        // step key, then save. Prices rise by 100 per step, so guiN costs 100+100N, here 200.
        if (gui1)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "10/100\n200 GOLD"))
            {
                // The >= test lets the player spend down to exactly zero: 200 gold leaves 0. With
                // 199 nothing changes except a log line, because every state change sits inside
                // this branch.
                if (capsuletrue.para >= 200)
                {
                    gui2 = true;
                    gui1 = false;
                    // Gold is stored right after the subtraction. Example: 750 gold leaves 550,
                    // and paradus then holds 550 as well.
                    capsuletrue.para -= 200;
                    // Gold and health are stored as absolute values, not as changes, so the saved
                    // numbers equal the statics after the purchase and Start can read them back as
                    // they are.
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    // The increment adds to whatever value is in the static. On a fresh save that
                    // is the 9 set in Start, giving 10.
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    // Start reads this key to skip past step 1. It is written only after the gold
                    // has been taken, so a refused purchase leaves no key behind.
                    PlayerPrefs.SetInt("gui1", 1);
                    // Writes to disk now instead of waiting for the application to quit, so a
                    // purchase is kept even if the process ends abruptly afterwards.
                    PlayerPrefs.Save();
                }
                else
                {
                    // Only a log entry; no on-screen message tells the player the purchase was
                    // refused.
                    Debug.Log("Not enough gold");
                }
            
        }
        }

        // Step 2: 300 gold, health 10 to 11 on a fresh save. All 92 health buttons share one
        // rectangle, so the one active step is the only button seen there.
        if (gui2)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "11/100\n300 GOLD"))
            {
                if (capsuletrue.para >= 300)
                {
                    gui3 = true;
                    gui2 = false;
                    capsuletrue.para -= 300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui2", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 3 (400 gold) sets its flags in the other order. Both assignments happen before this
        // event handling returns, so the order has no effect on what is drawn.
        if (gui3)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "12/100\n400 GOLD"))
            {
                if (capsuletrue.para >= 400)
                {
                    
                    gui3 = false;
                    gui4 = true;

                    capsuletrue.para -= 400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui3", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 4 also opens bonus1. Example: with 1000 gold, buying leaves 500 and shows a bonus
        // worth 600, which is exactly the price of the next step.
        if (gui4)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "13/100\n500 GOLD"))
            {
                if (capsuletrue.para >= 500)
                {
                    gui4 = false;
                    gui5 = true;
                    // Raised here so the bonus appears at once; Start raises it the same way when
                    // it sees the saved gui4 key.
                    bonus1 = true;

                    capsuletrue.para -= 500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui4", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 5, 600 gold. A fresh save has spent 2000 gold in total by this point
        // (200+300+400+500+600), and health is 14.
        if (gui5)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "14/100\n600 GOLD"))
            {
                if (capsuletrue.para >= 600)
                {
                    gui5 = false;
                    gui6 = true;

                    capsuletrue.para -= 600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui5", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // Claimable bonus with no gold check, since it adds gold. The flag is cleared and its key
        // saved before the scene load, so each bonus can be collected once; Start reads that key
        // to keep it hidden afterwards.
        if (bonus1)
        {
            // Drawn at x 400, which overlaps the right 50 units of the health button at x 50 with
            // width 400.
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n600 GOLD"))
            {
                bonus1 = false;
                // bonus1 pays 600. In general bonusN pays 100+500N, the price of health step
                // gui5N, so all 18 bonuses add 87300 gold.
                capsuletrue.para += 600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus1", 1);
                PlayerPrefs.Save();
                // Loads reklamlar straight after saving. When this menu starts again, Start
                // rebuilds every flag from the saved keys rather than from these fields.
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 6: 700 gold. Captions count health as 9 plus the step number, here "15/100".
        if (gui6)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "15/100\n700 GOLD"))
            {
                if (capsuletrue.para >= 700)
                {
                    gui7 = true;
                    gui6 = false;

                    capsuletrue.para -= 700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui6", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 7: 800 gold. Total spent on health from a fresh save reaches 3500 here (200 through
        // 800 in steps of 100).
        if (gui7)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "16/100\n800 GOLD"))
            {
                if (capsuletrue.para >= 800)
                {
                    gui8 = true;
                    gui7 = false;

                    capsuletrue.para -= 800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui7", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 8: 900 gold. Cumulative spend after it is 4400 and health is 17.
        if (gui8)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "17/100\n900 GOLD"))
            {
                if (capsuletrue.para >= 900)
                {
                    gui9 = true;
                    gui8 = false;

                    capsuletrue.para -= 900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui8", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 9 (1000 gold) replaces bonus1 with bonus2 whether or not bonus1 was claimed, so an
        // unclaimed bonus1 is dropped at this point.
        if (gui9)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "18/100\n1000 GOLD"))
            {
                if (capsuletrue.para >= 1000)
                {
                    gui10 = true;
                    gui9 = false;
                    // Clearing bonus1 here keeps the rule that only one bonus button is live at a
                    // time.
                    bonus1 = false;
                    bonus2 = true;
                    capsuletrue.para -= 1000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui9", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 10: 1100 gold. Steps 1 to 10 cost 6500 in total, from 100N+50N(N+1) with N=10.
        if (gui10)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "19/100\n1100 GOLD"))
            {
                if (capsuletrue.para >= 1100)
                {
                    gui11 = true;
                    gui10 = false;

                    capsuletrue.para -= 1100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui10", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus2 pays 1100, the price of step 10. It is raised at step 9, so it is offered from
        // then until it is claimed or step 14 is bought.
        if (bonus2)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n1100 GOLD"))
            {
                bonus2 = false;
                capsuletrue.para += 1100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus2", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 11: 1200 gold, health reaches 20 on a fresh save.
        if (gui11)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "20/100\n1200 GOLD"))
            {
                if (capsuletrue.para >= 1200)
                {
                    gui12 = true;
                    gui11 = false;

                    capsuletrue.para -= 1200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui11", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 12: 1300 gold. Cumulative spend after it is 9000.
        if (gui12)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "21/100\n1300 GOLD"))
            {
                if (capsuletrue.para >= 1300)
                {
                    gui13 = true;
                    gui12 = false;

                    capsuletrue.para -= 1300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui12", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 13: 1400 gold; the flag moves on to gui14, the step that swaps the bonus offer.
        if (gui13)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "22/100\n1400 GOLD"))
            {
                if (capsuletrue.para >= 1400)
                {
                    gui14 = true;
                    gui13 = false;

                    capsuletrue.para -= 1400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui13", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }



        // Step 14: 1500 gold. It also moves the offer from bonus2 to bonus3, dropping bonus2 if it
        // was never claimed.
        if (gui14)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "23/100\n1500 GOLD"))
            {
                if (capsuletrue.para >= 1500)
                {
                    gui15 = true;
                    gui14 = false;
                    bonus2 = false;
                    bonus3 = true;

                    capsuletrue.para -= 1500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui14", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 15: 1600 gold. 13500 spent in total, health 24.
        if (gui15)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "24/100\n1600 GOLD"))
            {
                if (capsuletrue.para >= 1600)
                {
                    gui16 = true;
                    gui15 = false;

                    capsuletrue.para -= 1600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui15", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus3 pays 1600, the price of step 15, and then loads reklamlar like every bonus.
        if (bonus3)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n1600 GOLD"))
            {
                bonus3 = false;
                capsuletrue.para += 1600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus3", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 16: 1700 gold; the first step of the fourth bonus window.
        if (gui16)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "25/100\n1700 GOLD"))
            {
                if (capsuletrue.para >= 1700)
                {
                    gui17 = true;
                    gui16 = false;

                    capsuletrue.para -= 1700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui16", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 17: 1800 gold. With exactly 1800 the purchase goes through and leaves 0 gold.
        if (gui17)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "26/100\n1800 GOLD"))
            {
                if (capsuletrue.para >= 1800)
                {
                    gui18 = true;
                    gui17 = false;

                    capsuletrue.para -= 1800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui17", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 18: 1900 gold, health 27 on a fresh save.
        if (gui18)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "27/100\n1900 GOLD"))
            {
                if (capsuletrue.para >= 1900)
                {
                    gui19 = true;
                    gui18 = false;

                    capsuletrue.para -= 1900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui18", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 19: 2000 gold; swaps bonus3 for bonus4.
        if (gui19)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "28/100\n2000 GOLD"))
            {
                if (capsuletrue.para >= 2000)
                {
                    gui20 = true;
                    gui19 = false;
                    bonus3 = false;
                    bonus4 = true;

                    capsuletrue.para -= 2000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui19", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 20: 2100 gold. Steps 1 to 20 total 23000 gold.
        if (gui20)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "29/100\n2100 GOLD"))
            {
                if (capsuletrue.para >= 2100)
                {
                    gui21 = true;
                    gui20 = false;

                    capsuletrue.para -= 2100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui20", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus4 pays 2100, the price of step 20.
        if (bonus4)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n2100 GOLD"))
            {
                bonus4 = false;
                capsuletrue.para += 2100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus4", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 21: 2200 gold, health 30.
        if (gui21)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "30/100\n2200 GOLD"))
            {
                if (capsuletrue.para >= 2200)
                {
                    gui22 = true;
                    gui21 = false;
                    capsuletrue.para -= 2200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui21", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 22: 2300 gold.
        if (gui22)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "31/100\n2300 GOLD"))
            {
                if (capsuletrue.para >= 2300)
                {
                    gui23 = true;
                    gui22 = false;
                    capsuletrue.para -= 2300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui22", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 23: 2400 gold; leads to the bonus-swapping step 24.
        if (gui23)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "32/100\n2400 GOLD"))
            {
                if (capsuletrue.para >= 2400)
                {
                    gui24 = true;
                    gui23 = false;
                    capsuletrue.para -= 2400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui23", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }



        // Step 24: 2500 gold; swaps bonus4 for bonus5.
        if (gui24)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "33/100\n2500 GOLD"))
            {
                if (capsuletrue.para >= 2500)
                {
                    gui25 = true;
                    gui24 = false;
                    bonus4 = false;
                    bonus5 = true;
                    capsuletrue.para -= 2500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui24", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 25: 2600 gold. Cumulative spend after it is 35000 and health is 34.
        if (gui25)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "34/100\n2600 GOLD"))
            {
                if (capsuletrue.para >= 2600)
                {
                    gui26 = true;
                    gui25 = false;
                    capsuletrue.para -= 2600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui25", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus5 pays 2600, the price of step 25.
        if (bonus5)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n2600 GOLD"))
            {
                bonus5 = false;
                capsuletrue.para += 2600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus5", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 26: 2700 gold.
        if (gui26)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "35/100\n2700 GOLD"))
            {
                if (capsuletrue.para >= 2700)
                {
                    gui27 = true;
                    gui26 = false;

                    capsuletrue.para -= 2700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui26", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 27: 2800 gold, health 36.
        if (gui27)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "36/100\n2800 GOLD"))
            {
                if (capsuletrue.para >= 2800)
                {
                    gui28 = true;
                    gui27 = false;

                    capsuletrue.para -= 2800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui27", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 28: 2900 gold.
        if (gui28)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "37/100\n2900 GOLD"))
            {
                if (capsuletrue.para >= 2900)
                {
                    gui29 = true;
                    gui28 = false;


                    capsuletrue.para -= 2900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui28", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 29: 3000 gold; swaps bonus5 for bonus6.
        if (gui29)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "38/100\n3000 GOLD"))
            {
                if (capsuletrue.para >= 3000)
                {
                    gui30 = true;
                    gui29 = false;
                    bonus5 = false;
                    bonus6 = true;
                    capsuletrue.para -= 3000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui29", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 30: 3100 gold. Steps 1 to 30 total 49500.
        if (gui30)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "39/100\n3100 GOLD"))
            {
                if (capsuletrue.para >= 3100)
                {
                    gui31 = true;
                    gui30 = false;

                    capsuletrue.para -= 3100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui30", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus6 pays 3100, the price of step 30.
        if (bonus6)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n3100 GOLD"))
            {
                bonus6 = false;
                capsuletrue.para += 3100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus6", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 31: 3200 gold, health 40.
        if (gui31)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "40/100\n3200 GOLD"))
            {
                if (capsuletrue.para >= 3200)
                {
                    gui32 = true;
                    gui31 = false;

                    capsuletrue.para -= 3200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui31", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 32: 3300 gold.
        if (gui32)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "41/100\n3300 GOLD"))
            {
                if (capsuletrue.para >= 3300)
                {
                    gui33 = true;
                    gui32 = false;

                    capsuletrue.para -= 3300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui32", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 33: 3400 gold.
        if (gui33)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "42/100\n3400 GOLD"))
            {
                if (capsuletrue.para >= 3400)
                {
                    gui34 = true;
                    gui33 = false;
                    
                    capsuletrue.para -= 3400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui33", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }



        // Step 34: 3500 gold; swaps bonus6 for bonus7.
        if (gui34)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "43/100\n3500 GOLD"))
            {
                if (capsuletrue.para >= 3500)
                {
                    gui35 = true;
                    gui34 = false;
                    bonus6 = false;
                    bonus7 = true;
                    capsuletrue.para -= 3500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui34", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 35: 3600 gold. 66500 spent in total, health 44.
        if (gui35)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "44/100\n3600 GOLD"))
            {
                if (capsuletrue.para >= 3600)
                {
                    gui36 = true;
                    gui35 = false;
                    capsuletrue.para -= 3600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui35", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus7 pays 3600, the price of step 35.
        if (bonus7)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n3600 GOLD"))
            {
                bonus7 = false;
                capsuletrue.para += 3600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus7", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 36: 3700 gold.
        if (gui36)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "45/100\n3700 GOLD"))
            {
                if (capsuletrue.para >= 3700)
                {
                    gui37 = true;
                    gui36 = false;

                    capsuletrue.para -= 3700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui36", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 37: 3800 gold. If gold is 3799 only the log line runs and gui37 stays the active
        // step.
        if (gui37)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "46/100\n3800 GOLD"))
            {
                if (capsuletrue.para >= 3800)
                {
                    gui38 = true;
                    gui37 = false;

                    capsuletrue.para -= 3800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui37", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 38: 3900 gold, health 47.
        if (gui38)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "47/100\n3900 GOLD"))
            {
                if (capsuletrue.para >= 3900)
                {
                    gui39 = true;
                    gui38 = false;
                    
                    capsuletrue.para -= 3900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui38", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 39: 4000 gold; swaps bonus7 for bonus8.
        if (gui39)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "48/100\n4000 GOLD"))
            {
                if (capsuletrue.para >= 4000)
                {
                    gui40 = true;
                    gui39 = false;
                    bonus7 = false;
                    bonus8 = true;
                    capsuletrue.para -= 4000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui39", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 40: 4100 gold. Steps 1 to 40 total 86000.
        if (gui40)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "49/100\n4100 GOLD"))
            {
                if (capsuletrue.para >= 4100)
                {
                    gui41 = true;
                    gui40 = false;

                    capsuletrue.para -= 4100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui40", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus8 pays 4100, the price of step 40.
        if (bonus8)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n4100 GOLD"))
            {
                bonus8 = false;
                capsuletrue.para += 4100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus8", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 41: 4200 gold, health 50, halfway along the caption's 100.
        if (gui41)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "50/100\n4200 GOLD"))
            {
                if (capsuletrue.para >= 4200)
                {
                    gui42 = true;
                    gui41 = false;
                    capsuletrue.para -= 4200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui41", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 42: 4300 gold.
        if (gui42)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "51/100\n4300 GOLD"))
            {
                if (capsuletrue.para >= 4300)
                {
                    gui43 = true;
                    gui42 = false;
                    capsuletrue.para -= 4300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui42", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 43: 4400 gold.
        if (gui43)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "52/100\n4400 GOLD"))
            {
                if (capsuletrue.para >= 4400)
                {
                    gui44 = true;
                    gui43 = false;
                    
                    capsuletrue.para -= 4400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui43", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }



        // Step 44: 4500 gold; swaps bonus8 for bonus9.
        if (gui44)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "53/100\n4500 GOLD"))
            {
                if (capsuletrue.para >= 4500)
                {
                    gui45 = true;
                    gui44 = false;
                    bonus8 = false;
                    bonus9 = true;
                    capsuletrue.para -= 4500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui44", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 45: 4600 gold. Cumulative spend after it is 108000.
        if (gui45)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "54/100\n4600 GOLD"))
            {
                if (capsuletrue.para >= 4600)
                {
                    gui46 = true;
                    gui45 = false;

                    capsuletrue.para -= 4600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui45", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus9 pays 4600, the price of step 45.
        if (bonus9)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n4600 GOLD"))
            {
                bonus9 = false;
                capsuletrue.para += 4600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus9", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 46: 4700 gold, health 55.
        if (gui46)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "55/100\n4700 GOLD"))
            {
                if (capsuletrue.para >= 4700)
                {
                    gui47 = true;
                    gui46 = false;

                    capsuletrue.para -= 4700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui46", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 47: 4800 gold.
        if (gui47)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "56/100\n4800 GOLD"))
            {
                if (capsuletrue.para >= 4800)
                {
                    gui48 = true;
                    gui47 = false;
                    
                    capsuletrue.para -= 4800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui47", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 48: 4900 gold.
        if (gui48)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "57/100\n4900 GOLD"))
            {
                if (capsuletrue.para >= 4900)
                {
                    gui49 = true;
                    gui48 = false;
                    
                    capsuletrue.para -= 4900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui48", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 49: 5000 gold; swaps bonus9 for bonus10.
        if (gui49)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "58/100\n5000 GOLD"))
            {
                if (capsuletrue.para >= 5000)
                {
                    gui50 = true;
                    gui49 = false;
                    bonus9 = false;
                    bonus10 = true;
                    capsuletrue.para -= 5000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui49", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 50: 5100 gold. Steps 1 to 50 total 132500, and health is 59.
        if (gui50)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "59/100\n5100 GOLD"))
            {
                if (capsuletrue.para >= 5100)
                {
                    gui51 = true;
                    gui50 = false;

                    capsuletrue.para -= 5100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui50", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus10 pays 5100, the price of step 50.
        if (bonus10)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n5100 GOLD"))
            {
                bonus10 = false;
                capsuletrue.para += 5100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus10", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 51: 5200 gold.
        if (gui51)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "60/100\n5200 GOLD"))
            {
                if (capsuletrue.para >= 5200)
                {
                    gui52 = true;
                    gui51 = false;

                    capsuletrue.para -= 5200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui51", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 52: 5300 gold, health 61.
        if (gui52)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "61/100\n5300 GOLD"))
            {
                if (capsuletrue.para >= 5300)
                {
                    gui53 = true;
                    gui52 = false;

                    capsuletrue.para -= 5300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui52", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 53: 5400 gold.
        if (gui53)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "62/100\n5400 GOLD"))
            {
                if (capsuletrue.para >= 5400)
                {
                    gui54 = true;
                    gui53 = false;
                    
                    capsuletrue.para -= 5400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui53", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }



        // Step 54: 5500 gold; swaps bonus10 for bonus11.
        if (gui54)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "63/100\n5500 GOLD"))
            {
                if (capsuletrue.para >= 5500)
                {
                    gui55 = true;
                    gui54 = false;
                    bonus10 = false;
                    bonus11 = true;
                    capsuletrue.para -= 5500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui54", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 55: 5600 gold. Cumulative spend after it is 159500.
        if (gui55)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "64/100\n5600 GOLD"))
            {
                if (capsuletrue.para >= 5600)
                {
                    gui56 = true;
                    gui55 = false;

                    capsuletrue.para -= 5600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui55", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus11 pays 5600, the price of step 55.
        if (bonus11)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n5600 GOLD"))
            {
                bonus11 = false;
                capsuletrue.para += 5600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus11", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 56: 5700 gold, health 65.
        if (gui56)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "65/100\n5700 GOLD"))
            {
                if (capsuletrue.para >= 5700)
                {
                    gui57 = true;
                    gui56 = false;

                    capsuletrue.para -= 5700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui56", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 57: 5800 gold.
        if (gui57)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "66/100\n5800 GOLD"))
            {
                if (capsuletrue.para >= 5800)
                {
                    gui58 = true;
                    gui57 = false;

                    capsuletrue.para -= 5800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui57", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 58: 5900 gold.
        if (gui58)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "67/100\n5900 GOLD"))
            {
                if (capsuletrue.para >= 5900)
                {
                    gui59 = true;
                    gui58 = false;
                    
                    capsuletrue.para -= 5900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui58", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 59: 6000 gold; swaps bonus11 for bonus12.
        if (gui59)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "68/100\n6000 GOLD"))
            {
                if (capsuletrue.para >= 6000)
                {
                    gui60 = true;
                    gui59 = false;
                    bonus11 = false;
                    bonus12 = true;
                    capsuletrue.para -= 6000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui59", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 60: 6100 gold. Steps 1 to 60 total 189000.
        if (gui60)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "69/100\n6100 GOLD"))
            {
                if (capsuletrue.para >= 6100)
                {
                    gui61 = true;
                    gui60 = false;

                    capsuletrue.para -= 6100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui60", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus12 pays 6100, the price of step 60.
        if (bonus12)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n6100 GOLD"))
            {
                bonus12 = false;
                capsuletrue.para += 6100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus12", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 61: 6200 gold, health 70.
        if (gui61)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "70/100\n6200 GOLD"))
            {
                if (capsuletrue.para >= 6200)
                {
                    gui62 = true;
                    gui61 = false;

                    capsuletrue.para -= 6200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui61", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 62: 6300 gold.
        if (gui62)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "71/100\n6300 GOLD"))
            {
                if (capsuletrue.para >= 6300)
                {
                    gui63 = true;
                    gui62 = false;

                    capsuletrue.para -= 6300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui62", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 63: 6400 gold.
        if (gui63)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "72/100\n6400 GOLD"))
            {
                if (capsuletrue.para >= 6400)
                {
                    gui64 = true;
                    gui63 = false;
                    
                    capsuletrue.para -= 6400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui63", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 64: 6500 gold; swaps bonus12 for bonus13.
        if (gui64)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "73/100\n6500 GOLD"))
            {
                if (capsuletrue.para >= 6500)
                {
                    gui65 = true;
                    gui64 = false;
                    bonus12 = false;
                    bonus13 = true;
                    capsuletrue.para -= 6500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui64", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 65: 6600 gold. Cumulative spend after it is 221000 and health is 74.
        if (gui65)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "74/100\n6600 GOLD"))
            {
                if (capsuletrue.para >= 6600)
                {
                    gui66 = true;
                    gui65 = false;

                    capsuletrue.para -= 6600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui65", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus13 pays 6600, the price of step 65.
        if (bonus13)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n6600 GOLD"))
            {
                bonus13 = false;
                capsuletrue.para += 6600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus13", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 66: 6700 gold.
        if (gui66)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "75/100\n6700 GOLD"))
            {
                if (capsuletrue.para >= 6700)
                {
                    gui67 = true;
                    gui66 = false;

                    capsuletrue.para -= 6700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui66", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 67: 6800 gold.
        if (gui67)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "76/100\n6800 GOLD"))
            {
                if (capsuletrue.para >= 6800)
                {
                    gui68 = true;
                    gui67 = false;

                    capsuletrue.para -= 6800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui67", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 68: 6900 gold, health 77.
        if (gui68)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "77/100\n6900 GOLD"))
            {
                if (capsuletrue.para >= 6900)
                {
                    gui69 = true;
                    gui68 = false;
                    
                    capsuletrue.para -= 6900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui68", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 69: 7000 gold; swaps bonus13 for bonus14.
        if (gui69)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "78/100\n7000 GOLD"))
            {
                if (capsuletrue.para >= 7000)
                {
                    gui70 = true;
                    gui69 = false;
                    bonus13 = false;
                    bonus14 = true;
                    capsuletrue.para -= 7000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui69", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 70: 7100 gold. Steps 1 to 70 total 255500.
        if (gui70)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "79/100\n7100 GOLD"))
            {
                if (capsuletrue.para >= 7100)
                {
                    gui71 = true;
                    gui70 = false;

                    capsuletrue.para -= 7100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui70", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus14 pays 7100, the price of step 70.
        if (bonus14)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n7100 GOLD"))
            {
                bonus14 = false;
                capsuletrue.para += 7100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus14", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 71: 7200 gold, health 80.
        if (gui71)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "80/100\n7200 GOLD"))
            {
                if (capsuletrue.para >= 7200)
                {
                    gui72 = true;
                    gui71 = false;

                    capsuletrue.para -= 7200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui71", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 72: 7300 gold.
        if (gui72)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "81/100\n7300 GOLD"))
            {
                if (capsuletrue.para >= 7300)
                {
                    gui73 = true;
                    gui72 = false;
                    
                    capsuletrue.para -= 7300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui72", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 73: 7400 gold.
        if (gui73)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "82/100\n7400 GOLD"))
            {
                if (capsuletrue.para >= 7400)
                {
                    gui74 = true;
                    gui73 = false;
                    
                    capsuletrue.para -= 7400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui73", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 74: 7500 gold; swaps bonus14 for bonus15.
        if (gui74)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "83/100\n7500 GOLD"))
            {
                if (capsuletrue.para >= 7500)
                {
                    gui75 = true;
                    gui74 = false;
                    bonus14 = false;
                    bonus15 = true;
                    capsuletrue.para -= 7500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui74", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 75: 7600 gold. Cumulative spend after it is 292500.
        if (gui75)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "84/100\n7600 GOLD"))
            {
                if (capsuletrue.para >= 7600)
                {
                    gui76 = true;
                    gui75 = false;

                    capsuletrue.para -= 7600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui75", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus15 pays 7600, the price of step 75.
        if (bonus15)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n7600 GOLD"))
            {
                bonus15 = false;
                capsuletrue.para += 7600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus15", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }
        
        // Step 76: 7700 gold, health 85.
        if (gui76)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "85/100\n7700 GOLD"))
            {
                if (capsuletrue.para >= 7700)
                {
                    gui77 = true;
                    gui76 = false;

                    capsuletrue.para -= 7700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui76", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 77: 7800 gold.
        if (gui77)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "86/100\n7800 GOLD"))
            {
                if (capsuletrue.para >= 7800)
                {
                    gui78 = true;
                    gui77 = false;

                    capsuletrue.para -= 7800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui77", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 78: 7900 gold.
        if (gui78)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "87/100\n7900 GOLD"))
            {
                if (capsuletrue.para >= 7900)
                {
                    gui79 = true;
                    gui78 = false;
                    
                    capsuletrue.para -= 7900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui78", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 79: 8000 gold; swaps bonus15 for bonus16.
        if (gui79)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "88/100\n8000 GOLD"))
            {
                if (capsuletrue.para >= 8000)
                {
                    gui80 = true;
                    gui79 = false;
                    bonus15 = false;
                    bonus16 = true;
                    capsuletrue.para -= 8000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui79", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 80: 8100 gold. Steps 1 to 80 total 332000, and health is 89.
        if (gui80)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "89/100\n8100 GOLD"))
            {
                if (capsuletrue.para >= 8100)
                {
                    gui81 = true;
                    gui80 = false;

                    capsuletrue.para -= 8100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui80", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus16 pays 8100, the price of step 80.
        if (bonus16)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n8100 GOLD"))
            {
                bonus16 = false;
                capsuletrue.para += 8100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus16", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 81: 8200 gold, health 90.
        if (gui81)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "90/100\n8200 GOLD"))
            {
                if (capsuletrue.para >= 8200)
                {
                    gui82 = true;
                    gui81 = false;

                    capsuletrue.para -= 8200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui81", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 82: 8300 gold.
        if (gui82)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "91/100\n8300 GOLD"))
            {
                if (capsuletrue.para >= 8300)
                {
                    gui83 = true;
                    gui82 = false;

                    capsuletrue.para -= 8300;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui82", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 83: 8400 gold.
        if (gui83)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "92/100\n8400 GOLD"))
            {
                if (capsuletrue.para >= 8400)
                {
                    gui84 = true;
                    gui83 = false;
                    
                    capsuletrue.para -= 8400;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui83", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 84: 8500 gold; swaps bonus16 for bonus17.
        if (gui84)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "93/100\n8500 GOLD"))
            {
                if (capsuletrue.para >= 8500)
                {
                    gui85 = true;
                    gui84 = false;
                    bonus16 = false;
                    bonus17 = true;
                    
                    capsuletrue.para -= 8500;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui84", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 85: 8600 gold. Cumulative spend after it is 374000.
        if (gui85)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "94/100\n8600 GOLD"))
            {
                if (capsuletrue.para >= 8600)
                {
                    gui86 = true;
                    gui85 = false;

                    capsuletrue.para -= 8600;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui85", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus17 pays 8600, the price of step 85.
        if (bonus17)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n8600 GOLD"))
            {
                bonus17 = false;
                capsuletrue.para += 8600;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus17", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Step 86: 8700 gold, health 95.
        if (gui86)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "95/100\n8700 GOLD"))
            {
                if (capsuletrue.para >= 8700)
                {
                    gui87 = true;
                    gui86 = false;

                    capsuletrue.para -= 8700;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui86", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 87: 8800 gold.
        if (gui87)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "96/100\n8800 GOLD"))
            {
                if (capsuletrue.para >= 8800)
                {
                    gui88 = true;
                    gui87 = false;
                    
                    capsuletrue.para -= 8800;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui87", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }
        // Step 88: 8900 gold.
        if (gui88)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "97/100\n8900 GOLD"))
            {
                if (capsuletrue.para >= 8900)
                {
                    gui89 = true;
                    gui88 = false;
                    
                    capsuletrue.para -= 8900;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui88", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 89: 9000 gold. It raises bonus18, the last bonus, which no later step clears.
        if (gui89)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "98/100\n9000 GOLD"))
            {
                if (capsuletrue.para >= 9000)
                {
                    gui90 = true;
                    gui89 = false;
                    bonus17 = false;
                    bonus18 = true;
                    capsuletrue.para -= 9000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui89", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Step 90: 9100 gold. Steps 1 to 90 total 418500.
        if (gui90)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "99/100\n9100 GOLD"))
            {
                if (capsuletrue.para >= 9100)
                {
                    gui91 = true;
                    gui90 = false;

                    capsuletrue.para -= 9100;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui90", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // bonus18 pays 9100, the price of step 90, and stays offered until claimed because no
        // later health step lowers it.
        if (bonus18)
        {
            if (GUI.Button(new Rect(400, 200, 400, 150), "WıN\n9100 GOLD"))
            {
                bonus18 = false;
                capsuletrue.para += 9100;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                PlayerPrefs.SetInt("bonus18", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }
        }

        // Last buy step: 9200 gold brings a fresh save to health 100 and shows MAX HEALTH next.
        // The whole track costs 427700 gold.
        if (gui91)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "100/100\n9200 GOLD"))
            {
                if (capsuletrue.para >= 9200)
                {
                    gui92 = true;
                    gui91 = false;

                    capsuletrue.para -= 9200;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    PlayerHealth.startingHealth++;
                    PlayerPrefs.SetInt("HealthUp", PlayerHealth.startingHealth);
                    PlayerPrefs.SetInt("gui91", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        if (gui92)
        {
            if (GUI.Button(new Rect(50, 200, 400, 150), "MAX HEALTH"))
            {

            }
        }


        /*************** hasar artırma ************/


        if (hasar1)
        {
         


            // Damage step 1 raises ZombieAI.hasar from 1 to 2 on a fresh save, matching "2/10".
            // Damage prices start at 5000 and rise by 3000 per step, so hasarN costs 2000+3000N,
            // and the nine steps total 153000 gold. Each step follows the same check, pay,
            // increment, store and save sequence as the health steps.
            if (GUI.Button(new Rect(50, 400, 400, 150), "2/10\n5000 GOLD"))
            {
                if (capsuletrue.para >= 5000)
                {
                    hasar2 = true;
                    hasar1 = false;
                    capsuletrue.para -= 5000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    // The static is incremented first and then stored under hasarver, the key
                    // Start reads it back from.
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    // Start advances the damage cascade using this key; it is written only after
                    // payment succeeds.
                    PlayerPrefs.SetInt("hasar1", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        if (hasar2)
        {
            // Damage step 2: 8000 gold, damage 2 to 3.
            if (GUI.Button(new Rect(50, 400, 400, 150), "3/10\n8000 GOLD"))
            {
                if (capsuletrue.para >= 8000)
                {
                    hasar3 = true;
                    hasar2 = false;
                    capsuletrue.para -= 8000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar2", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        if (hasar3)
        {
            // Damage step 3: 11000 gold; the flag moves on to hasar4.
            if (GUI.Button(new Rect(50, 400, 400, 150), "4/10\n11000 GOLD"))
            {
                if (capsuletrue.para >= 11000)
                {
                    hasar3 = false;
                    hasar4 = true;
                    capsuletrue.para -= 11000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar3", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Damage step 4 (14000 gold) also raises hbonus1.
        if (hasar4)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "5/10\n14000 GOLD"))
            {
                if (capsuletrue.para >= 14000)
                {
                    hasar4 = false;
                    hasar5 = true;
                    // Raised here and, from the saved hasar4 key, in Start, so the offer is still
                    // shown after a restart.
                    hbonus1 = true;
                    capsuletrue.para -= 14000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar4", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // Damage step 5 (17000 gold) also lowers hbonus1, so that offer lapses at the next damage
        // purchase even if it was never claimed. The health bonuses, by contrast, last five
        // purchases.
        if (hasar5)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "6/10\n17000 GOLD"))
            {
                if (capsuletrue.para >= 17000)
                {
                    hasar5 = false;
                    hbonus1 = false;
                    hasar6 = true;
                    
                    capsuletrue.para -= 17000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar5", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Pays 17000, the price of hasar5. Gold is added before the flag is cleared, but all of it
        // happens in one click, so the result is the same as for the health bonuses. The key is
        // saved before the scene load, so the bonus is paid once.
        if (hbonus1)
        {
            // Drawn at x 400 on the damage row, overlapping the right 50 units of the damage
            // button.
            if (GUI.Button(new Rect(400, 400, 400, 150), "WıN\n17000 GOLD"))
            {
                capsuletrue.para += 17000;
                PlayerPrefs.SetInt("paradus", capsuletrue.para);
                hbonus1 = false;
                
                PlayerPrefs.SetInt("hbonus1", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("reklamlar");
            }


        }

        // Damage step 6: 20000 gold, damage 6 to 7 on a fresh save.
        if (hasar6)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "7/10\n20000 GOLD"))
            {
                if (capsuletrue.para >= 20000)
                {
                    hasar7 = true;
                    hasar6 = false;

                    capsuletrue.para -= 20000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar6", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // Damage step 7: 23000 gold.
        if (hasar7)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "8/10\n23000 GOLD"))
            {
                if (capsuletrue.para >= 23000)
                {
                    hasar8 = true;
                    hasar7 = false;

                    capsuletrue.para -= 23000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar7", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }


        // Damage step 8: 26000 gold. Cumulative damage spend after it is 124000.
        if (hasar8)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "9/10\n26000 GOLD"))
            {
                if (capsuletrue.para >= 26000)
                {
                    hasar9 = true;
                    hasar8 = false;

                    capsuletrue.para -= 26000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar8", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        // Last damage buy step: 29000 gold brings damage to 10 on a fresh save and switches to the
        // MAX DAMAGE button.
        if (hasar9)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "10/10\n29000 GOLD"))
            {
                if (capsuletrue.para >= 29000)
                {
                    hasar10 = true;
                    hasar9 = false;
                    hbonus2 = true;
                    capsuletrue.para -= 29000;
                    PlayerPrefs.SetInt("paradus", capsuletrue.para);
                    ZombieAI.hasar++;
                    PlayerPrefs.SetInt("hasarver", ZombieAI.hasar);
                    PlayerPrefs.SetInt("hasar9", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    Debug.Log("Not enough gold");
                }

            }
        }

        if (hasar10)
        {
            if (GUI.Button(new Rect(50, 400, 400, 150), "MAX DAMAGE"))
            {
              
            }
        }



        /**************** bitimi ********************/
    }
}
