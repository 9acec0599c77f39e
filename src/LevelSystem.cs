/*
 * Shows and gates a chain of level entries using unlock flags kept in PlayerPrefs, where a key
 * holds 1 once that level is open and a missing key reads as 0. Start walks 37 keys in a fixed
 * order and pairs the key at position i with nextLevel[i]. An unlocked entry gets its renderer and
 * collider turned on and the entry before it is deactivated, while a locked entry loses both.
 * LevelAc takes a level name and loads the scene of that exact name when the name is one of the
 * same 37 keys and its flag is 1. Both methods read the same keys, so the array order, the key
 * order and the scene names must stay in step.
 */
using UnityEngine;

/// <summary>
/// Keeps no progress of its own: every decision reads PlayerPrefs at the time of the call, so flags
/// written elsewhere take effect on the next Start or LevelAc.
/// </summary>
public class LevelSystem : MonoBehaviour {



	/// <summary>
	/// Slots 0 to 36 follow the block order in Start, so the array needs at least 37 elements, each
	/// with a renderer and a collider. A short array or a null slot makes Start stop with an
	/// exception at that index, and later entries keep whatever state the scene gave them.
	/// </summary>
	public GameObject[] nextLevel;

	/// <summary>
	/// Runs once before the component's first frame. Blocks run in index order, and each unlocked
	/// block switches off the entry one below it. Example: with Sokak1, sokak2zombi and sokak3 at 1
	/// and every other key missing, entries 0 and 1 are deactivated, entry 2 is shown, and entries
	/// 3 to 36 are hidden. Deactivation depends only on the next key, not on whether the lower
	/// entry was itself unlocked.
	/// </summary>
	void Start(){
		// Both branches enable entry 0, so it is shown whatever Sokak1 holds. It goes away only if
		// the sokak2zombi block below deactivates it.
		if(PlayerPrefs.GetInt("Sokak1") == 1){
			nextLevel[0].renderer.enabled = true;
			nextLevel[0].collider.enabled = true;
		} else {
			nextLevel[0].renderer.enabled = true;
			nextLevel[0].collider.enabled = true;
		}

		// Pattern for every later block: key i at 1 shows entry i and deactivates the whole
		// GameObject of entry i-1. Key i at 0 or missing hides entry i and leaves entry i-1 as it
		// is.
		if(PlayerPrefs.GetInt("sokak2zombi") == 1){
			nextLevel[1].renderer.enabled = true;
			nextLevel[1].collider.enabled = true;
			// SetActive(false) turns off the entire object, including its children and scripts.
			// The renderer and collider flags used elsewhere leave the object active.
			nextLevel[0].gameObject.SetActive(false);
			// Entry 2 is hidden here, but the sokak3 block right after sets its renderer and
			// collider again, so that key decides the final state.
			nextLevel[2].renderer.enabled = false;
			nextLevel[2].collider.enabled = false;
		} else {
			nextLevel[1].renderer.enabled = false;
			nextLevel[1].collider.enabled = false;
		}

		// From here each block touches only its own slot and the slot just below, so the order of
		// these blocks must not be rearranged without also rearranging the array.
		if(PlayerPrefs.GetInt("sokak3") == 1){
			nextLevel[2].renderer.enabled = true;
			nextLevel[2].collider.enabled = true;
			nextLevel[1].gameObject.SetActive(false);
		} else {
			nextLevel[2].renderer.enabled = false;
			nextLevel[2].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak4") == 1){
			nextLevel[3].renderer.enabled = true;
			nextLevel[3].collider.enabled = true;
			nextLevel[2].gameObject.SetActive(false);
		} else {
			nextLevel[3].renderer.enabled = false;
			nextLevel[3].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak5") == 1){
			nextLevel[4].renderer.enabled = true;
			nextLevel[4].collider.enabled = true;
			nextLevel[3].gameObject.SetActive(false);
		} else {
			nextLevel[4].renderer.enabled = false;
			nextLevel[4].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak6") == 1){
			nextLevel[5].renderer.enabled = true;
			nextLevel[5].collider.enabled = true;
			nextLevel[4].gameObject.SetActive(false);
		} else {
			nextLevel[5].renderer.enabled = false;
			nextLevel[5].collider.enabled = false;
		}

		// The index goes up by one per block, whatever the key's name. Here sporkomp20lik owns
		// slot 6, and unlocking it deactivates slot 5 (sokak6).
		if(PlayerPrefs.GetInt("sporkomp20lik") == 1){
			nextLevel[6].renderer.enabled = true;
			nextLevel[6].collider.enabled = true;
			nextLevel[5].gameObject.SetActive(false);
		} else {
			nextLevel[6].renderer.enabled = false;
			nextLevel[6].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("askeriye") == 1){
			nextLevel[7].renderer.enabled = true;
			nextLevel[7].collider.enabled = true;
			nextLevel[6].gameObject.SetActive(false);
		} else {
			nextLevel[7].renderer.enabled = false;
			nextLevel[7].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto1") == 1){
			nextLevel[8].renderer.enabled = true;
			nextLevel[8].collider.enabled = true;
			nextLevel[7].gameObject.SetActive(false);
		} else {
			nextLevel[8].renderer.enabled = false;
			nextLevel[8].collider.enabled = false;
		}

		// Worked case: getto1 at 1 and getto2zombi at 1 leaves entry 7 and entry 8 deactivated and
		// entry 9 shown. The getto3 block then hides or shows entry 10 on its own key.
		if(PlayerPrefs.GetInt("getto2zombi") == 1){
			nextLevel[9].renderer.enabled = true;
			nextLevel[9].collider.enabled = true;
			nextLevel[8].gameObject.SetActive(false);
		} else {
			nextLevel[9].renderer.enabled = false;
			nextLevel[9].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto3") == 1){
			nextLevel[10].renderer.enabled = true;
			nextLevel[10].collider.enabled = true;
			nextLevel[9].gameObject.SetActive(false);
		} else {
			nextLevel[10].renderer.enabled = false;
			nextLevel[10].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto4") == 1){
			nextLevel[11].renderer.enabled = true;
			nextLevel[11].collider.enabled = true;
			nextLevel[10].gameObject.SetActive(false);
		} else {
			nextLevel[11].renderer.enabled = false;
			nextLevel[11].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce1") == 1){
			nextLevel[12].renderer.enabled = true;
			nextLevel[12].collider.enabled = true;
			nextLevel[11].gameObject.SetActive(false);
		} else {
			nextLevel[12].renderer.enabled = false;
			nextLevel[12].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce2") == 1){
			nextLevel[13].renderer.enabled = true;
			nextLevel[13].collider.enabled = true;
			nextLevel[12].gameObject.SetActive(false);
		} else {
			nextLevel[13].renderer.enabled = false;
			nextLevel[13].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce3") == 1){
			nextLevel[14].renderer.enabled = true;
			nextLevel[14].collider.enabled = true;
			nextLevel[13].gameObject.SetActive(false);
		} else {
			nextLevel[14].renderer.enabled = false;
			nextLevel[14].collider.enabled = false;
		}

		// insaatcevre unlocks slot 15 and deactivates slot 14. The insaaticzombi block next does
		// the same one step higher.
		if(PlayerPrefs.GetInt("insaatcevre") == 1){
			nextLevel[15].renderer.enabled = true;
			nextLevel[15].collider.enabled = true;
			nextLevel[14].gameObject.SetActive(false);
		} else {
			nextLevel[15].renderer.enabled = false;
			nextLevel[15].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("insaaticzombi") == 1){
			nextLevel[16].renderer.enabled = true;
			nextLevel[16].collider.enabled = true;
			nextLevel[15].gameObject.SetActive(false);
		} else {
			nextLevel[16].renderer.enabled = false;
			nextLevel[16].collider.enabled = false;
		}

		// Sokak1zombi is a separate key from Sokak1 and sits at slot 17, after insaaticzombi.
		// Inserting a level means shifting every later index in these blocks and in the inspector
		// array.
		if(PlayerPrefs.GetInt("Sokak1zombi") == 1){
			nextLevel[17].renderer.enabled = true;
			nextLevel[17].collider.enabled = true;
			nextLevel[16].gameObject.SetActive(false);
		} else {
			nextLevel[17].renderer.enabled = false;
			nextLevel[17].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak2") == 1){
			nextLevel[18].renderer.enabled = true;
			nextLevel[18].collider.enabled = true;
			nextLevel[17].gameObject.SetActive(false);
		} else {
			nextLevel[18].renderer.enabled = false;
			nextLevel[18].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak4zombi") == 1){
			nextLevel[19].renderer.enabled = true;
			nextLevel[19].collider.enabled = true;
			nextLevel[18].gameObject.SetActive(false);
		} else {
			nextLevel[19].renderer.enabled = false;
			nextLevel[19].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak5topla") == 1){
			nextLevel[20].renderer.enabled = true;
			nextLevel[20].collider.enabled = true;
			nextLevel[19].gameObject.SetActive(false);
		} else {
			nextLevel[20].renderer.enabled = false;
			nextLevel[20].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sokak6zombi") == 1){
			nextLevel[21].renderer.enabled = true;
			nextLevel[21].collider.enabled = true;
			nextLevel[20].gameObject.SetActive(false);
		} else {
			nextLevel[21].renderer.enabled = false;
			nextLevel[21].collider.enabled = false;
		}

		// telli1 owns slot 22. When set, it deactivates slot 21 (sokak6zombi), even if sokak6zombi
		// itself is still 0.
		if(PlayerPrefs.GetInt("telli1") == 1){
			nextLevel[22].renderer.enabled = true;
			nextLevel[22].collider.enabled = true;
			nextLevel[21].gameObject.SetActive(false);
		} else {
			nextLevel[22].renderer.enabled = false;
			nextLevel[22].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("sporkomp") == 1){
			nextLevel[23].renderer.enabled = true;
			nextLevel[23].collider.enabled = true;
			nextLevel[22].gameObject.SetActive(false);
		} else {
			nextLevel[23].renderer.enabled = false;
			nextLevel[23].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("askeriyegenel20lik") == 1){
			nextLevel[24].renderer.enabled = true;
			nextLevel[24].collider.enabled = true;
			nextLevel[23].gameObject.SetActive(false);
		} else {
			nextLevel[24].renderer.enabled = false;
			nextLevel[24].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto1zombi") == 1){
			nextLevel[25].renderer.enabled = true;
			nextLevel[25].collider.enabled = true;
			nextLevel[24].gameObject.SetActive(false);
		} else {
			nextLevel[25].renderer.enabled = false;
			nextLevel[25].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto2") == 1){
			nextLevel[26].renderer.enabled = true;
			nextLevel[26].collider.enabled = true;
			nextLevel[25].gameObject.SetActive(false);
		} else {
			nextLevel[26].renderer.enabled = false;
			nextLevel[26].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto3zombi") == 1){
			nextLevel[27].renderer.enabled = true;
			nextLevel[27].collider.enabled = true;
			nextLevel[26].gameObject.SetActive(false);
		} else {
			nextLevel[27].renderer.enabled = false;
			nextLevel[27].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto410luk") == 1){
			nextLevel[28].renderer.enabled = true;
			nextLevel[28].collider.enabled = true;
			nextLevel[27].gameObject.SetActive(false);
		} else {
			nextLevel[28].renderer.enabled = false;
			nextLevel[28].collider.enabled = false;
		}

		// askeriyehelikopter sits between getto410luk and getto420lik. Unlocking it deactivates
		// entry 28, and unlocking getto420lik in turn deactivates this entry 29.
		if(PlayerPrefs.GetInt("askeriyehelikopter") == 1){
			nextLevel[29].renderer.enabled = true;
			nextLevel[29].collider.enabled = true;
			nextLevel[28].gameObject.SetActive(false);
		} else {
			nextLevel[29].renderer.enabled = false;
			nextLevel[29].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("getto420lik") == 1){
			nextLevel[30].renderer.enabled = true;
			nextLevel[30].collider.enabled = true;
			nextLevel[29].gameObject.SetActive(false);
		} else {
			nextLevel[30].renderer.enabled = false;
			nextLevel[30].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce120lik") == 1){
			nextLevel[31].renderer.enabled = true;
			nextLevel[31].collider.enabled = true;
			nextLevel[30].gameObject.SetActive(false);
		} else {
			nextLevel[31].renderer.enabled = false;
			nextLevel[31].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce1bul") == 1){
			nextLevel[32].renderer.enabled = true;
			nextLevel[32].collider.enabled = true;
			nextLevel[31].gameObject.SetActive(false);
		} else {
			nextLevel[32].renderer.enabled = false;
			nextLevel[32].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("gizlibahce3diren") == 1){
			nextLevel[33].renderer.enabled = true;
			nextLevel[33].collider.enabled = true;
			nextLevel[32].gameObject.SetActive(false);
		} else {
			nextLevel[33].renderer.enabled = false;
			nextLevel[33].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("askeriyesaglik") == 1){
			nextLevel[34].renderer.enabled = true;
			nextLevel[34].collider.enabled = true;
			nextLevel[33].gameObject.SetActive(false);
		} else {
			nextLevel[34].renderer.enabled = false;
			nextLevel[34].collider.enabled = false;
		}

		if(PlayerPrefs.GetInt("insaatcevre20lik") == 1){
			nextLevel[35].renderer.enabled = true;
			nextLevel[35].collider.enabled = true;
			nextLevel[34].gameObject.SetActive(false);
		} else {
			nextLevel[35].renderer.enabled = false;
			nextLevel[35].collider.enabled = false;
		}

		// Slot 36 is the highest index read, which sets the 37-element minimum. No later block
		// deactivates entry 36, so once unlocked it stays shown.
		if(PlayerPrefs.GetInt("insaatic20lik") == 1){
			nextLevel[36].renderer.enabled = true;
			nextLevel[36].collider.enabled = true;
			nextLevel[35].gameObject.SetActive(false);
		} else {
			nextLevel[36].renderer.enabled = false;
			nextLevel[36].collider.enabled = false;
		}
	}



	/// <summary>
	/// Loads a scene only when the argument equals one of the 37 keys and that key holds 1. String
	/// == is ordinal and case-sensitive, so "sokak1" matches nothing while "Sokak1" does. A locked
	/// level, an unknown name or null returns without loading. Example: LevelAc("getto3") with
	/// getto3 at 1 calls Application.LoadLevel("getto3"); with getto3 at 0 nothing happens.
	/// </summary>
	public void LevelAc(string kacincilevel){

		// The argument goes straight to Application.LoadLevel, so each key must also be the exact
		// name of a scene included in the build.
		if(kacincilevel == "Sokak1" && PlayerPrefs.GetInt("Sokak1") == 1){
			Application.LoadLevel(kacincilevel);
		}

		// These are independent ifs, each evaluated on every call. The names are all distinct, so
		// at most one branch loads a scene.
		if(kacincilevel == "sokak2zombi" && PlayerPrefs.GetInt("sokak2zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak3" && PlayerPrefs.GetInt("sokak3") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak4" && PlayerPrefs.GetInt("sokak4") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak5" && PlayerPrefs.GetInt("sokak5") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak6" && PlayerPrefs.GetInt("sokak6") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sporkomp20lik" && PlayerPrefs.GetInt("sporkomp20lik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "askeriye" && PlayerPrefs.GetInt("askeriye") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto1" && PlayerPrefs.GetInt("getto1") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto2zombi" && PlayerPrefs.GetInt("getto2zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto3" && PlayerPrefs.GetInt("getto3") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto4" && PlayerPrefs.GetInt("getto4") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce1" && PlayerPrefs.GetInt("gizlibahce1") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce2" && PlayerPrefs.GetInt("gizlibahce2") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce3" && PlayerPrefs.GetInt("gizlibahce3") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "insaatcevre" && PlayerPrefs.GetInt("insaatcevre") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "insaaticzombi" && PlayerPrefs.GetInt("insaaticzombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		// Sokak1zombi and Sokak1 are the only capitalised keys and must be passed exactly that
		// way. A lower-case spelling skips both branches.
		if(kacincilevel == "Sokak1zombi" && PlayerPrefs.GetInt("Sokak1zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak2" && PlayerPrefs.GetInt("sokak2") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak4zombi" && PlayerPrefs.GetInt("sokak4zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak5topla" && PlayerPrefs.GetInt("sokak5topla") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sokak6zombi" && PlayerPrefs.GetInt("sokak6zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "telli1" && PlayerPrefs.GetInt("telli1") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "sporkomp" && PlayerPrefs.GetInt("sporkomp") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "askeriyegenel20lik" && PlayerPrefs.GetInt("askeriyegenel20lik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto1zombi" && PlayerPrefs.GetInt("getto1zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto2" && PlayerPrefs.GetInt("getto2") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto3zombi" && PlayerPrefs.GetInt("getto3zombi") == 1){
			Application.LoadLevel(kacincilevel);
		}

		// getto410luk and getto420lik are two separate flags with two separate scenes. Unlocking
		// one does nothing for the other here.
		if(kacincilevel == "getto410luk" && PlayerPrefs.GetInt("getto410luk") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "askeriyehelikopter" && PlayerPrefs.GetInt("askeriyehelikopter") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "getto420lik" && PlayerPrefs.GetInt("getto420lik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce120lik" && PlayerPrefs.GetInt("gizlibahce120lik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce1bul" && PlayerPrefs.GetInt("gizlibahce1bul") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "gizlibahce3diren" && PlayerPrefs.GetInt("gizlibahce3diren") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "askeriyesaglik" && PlayerPrefs.GetInt("askeriyesaglik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		if(kacincilevel == "insaatcevre20lik" && PlayerPrefs.GetInt("insaatcevre20lik") == 1){
			Application.LoadLevel(kacincilevel);
		}

		// This is the last check. A name outside this list falls through every branch, and the
		// call does nothing.
		if(kacincilevel == "insaatic20lik" && PlayerPrefs.GetInt("insaatic20lik") == 1){
			Application.LoadLevel(kacincilevel);
		}
	}

}
