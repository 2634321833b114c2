/*
 * Saves the player's progress with Unity's PlayerPrefs and restores it at start-up. The static
 * counters on Stats, General, dbcard2, other and Commands are written as int and string keys and
 * read back into the same fields. Start restores the values first, then starts a coroutine that
 * rewrites every counter every two seconds for as long as the coroutine runs. Every key written by
 * OnSave is read by OnLoad under the same name, so a new saved value needs a matching line in both
 * methods.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SaveData : MonoBehaviour {
	public object UnityEngine;

	// Use this for initialization
	void Start () {
		// Loading runs before the autosave loop starts, so the first save stores the restored
		// values rather than the starting values of the static fields.
		OnLoad();
		StartCoroutine(autoSaveEnabled());
	}



	/// <summary>
	/// The loop never ends on its own and stops only when Unity stops the coroutine, for example
	/// when the object is destroyed or deactivated. WaitForSeconds counts scaled game time, so
	/// while Time.timeScale is 0 no save happens.
	/// </summary>
	IEnumerator autoSaveEnabled(){
		
			while(true){
				yield return new WaitForSeconds(2f);
				Debug.Log("Saved");
				OnSave();
			}

	}

	/// <summary>
	/// Writes every saved counter in one pass. Keys here must match the ones OnLoad reads exactly:
	/// a renamed key leaves the old value behind, and OnLoad then falls back to its default for the
	/// new name.
	/// </summary>
	public void OnSave(){

		PlayerPrefs.SetInt("overall",Stats.overall);
		PlayerPrefs.SetInt ("Coins", Stats.Coins);
		PlayerPrefs.SetInt ("points", Stats.points);
		PlayerPrefs.SetInt ("level", Stats.level);
		PlayerPrefs.SetString ("username", Stats.username);
		PlayerPrefs.SetInt ("currentXP", Stats.currentXP);
		PlayerPrefs.SetInt ("maxXP", Stats.maxXP);
		PlayerPrefs.SetInt("won",General.won);
		PlayerPrefs.SetInt("draws",General.draws);
		PlayerPrefs.SetInt("lose",General.lose);
		PlayerPrefs.SetInt("currentcard",General.currentcard);
		PlayerPrefs.SetInt("pack01",General.pack01);
		PlayerPrefs.SetInt("pack02",General.pack02);
		PlayerPrefs.SetInt("pack03",General.pack03);
		PlayerPrefs.SetInt("code1",Commands.code1);
		//General-Cards
		PlayerPrefs.SetInt("kownacki1buy",General.kownacki1buy);
		PlayerPrefs.SetInt("lewandowski1buy",General.lewandowski1buy);
		PlayerPrefs.SetInt("grosicki1buy",General.grosicki1buy);
		PlayerPrefs.SetInt("krychowiak1buy",General.krychowiak1buy);
		PlayerPrefs.SetInt("exslager1buy",General.exslager1buy);
		PlayerPrefs.SetInt("brandt1buy",General.brandt1buy);
		PlayerPrefs.SetInt("muller1buy",General.muller1buy);
		PlayerPrefs.SetInt("boateng1buy",General.boateng1buy);
		PlayerPrefs.SetInt("mayoral1buy",General.mayoral1buy);
		PlayerPrefs.SetInt("williams1buy",General.williams1buy);
		PlayerPrefs.SetInt("aduriz1buy",General.aduriz1buy);
		PlayerPrefs.SetInt("silva1buy",General.silva1buy);
		PlayerPrefs.SetInt("gregory1buy",General.gregory1buy);
		PlayerPrefs.SetInt("antonio1buy",General.antonio1buy);
		PlayerPrefs.SetInt("lallana1buy",General.lallana1buy);
		PlayerPrefs.SetInt("rooney1buy",General.rooney1buy);
		PlayerPrefs.SetInt("bamba1buy",General.bamba1buy);
		PlayerPrefs.SetInt("preville1buy",General.preville1buy);
		PlayerPrefs.SetInt("ribery1buy",General.ribery1buy);
		PlayerPrefs.SetInt("benzema1buy",General.benzema1buy);
		PlayerPrefs.SetInt("horta1buy",General.horta1buy);
		PlayerPrefs.SetInt("martins1buy",General.martins1buy);
		PlayerPrefs.SetInt("quaresma1buy",General.quaresma1buy);
		PlayerPrefs.SetInt("ronaldo1buy",General.ronaldo1buy);
		PlayerPrefs.SetInt("ballini1buy",General.ballini1buy);
		PlayerPrefs.SetInt("battaglia1buy",General.battaglia1buy);
		PlayerPrefs.SetInt("mascherano1buy",General.mascherano1buy);
		PlayerPrefs.SetInt("messi1buy",General.messi1buy);
		PlayerPrefs.SetInt("neville1buy",General.neville1buy);
		PlayerPrefs.SetInt("larsson1buy",General.larsson1buy);
		PlayerPrefs.SetInt("butragueno1buy",General.butragueno1buy);
		PlayerPrefs.SetInt("pele1buy",General.pele1buy);
		PlayerPrefs.SetInt("vitale1buy",General.vitale1buy);
		PlayerPrefs.SetInt("zaccardo1buy",General.zaccardo1buy);
		PlayerPrefs.SetInt("verratti1buy",General.verratti1buy);
		PlayerPrefs.SetInt("balotelli1buy",General.balotelli1buy);
		PlayerPrefs.SetInt("vanson1buy",General.vanson1buy);
		PlayerPrefs.SetInt("nelom1buy",General.nelom1buy);
		PlayerPrefs.SetInt("depay1buy",General.depay1buy);
		PlayerPrefs.SetInt("robben1buy",General.robben1buy);
		PlayerPrefs.SetInt("totw1buy",General.totw1buy);
		PlayerPrefs.SetInt("totw2buy",General.totw2buy);
		PlayerPrefs.SetInt("totw3buy",General.totw3buy);
		PlayerPrefs.SetInt("totw4buy",General.totw4buy);
		//dbcard2
		PlayerPrefs.SetInt("mmaee1buy",dbcard2.mmaee1buy);
		PlayerPrefs.SetInt("lukaku1buy",dbcard2.lukaku1buy);
		PlayerPrefs.SetInt("januzaj1buy",dbcard2.januzaj1buy);
		PlayerPrefs.SetInt("hazard1buy",dbcard2.hazard1buy);
		//Other
		PlayerPrefs.SetInt("ibrahimovic1buy",other.ibrahimovic1buy);
		PlayerPrefs.SetInt("ronaldo2buy",other.ronaldo2buy);
		// other.robben1buy gets its own key because General.robben1buy already uses "robben1buy".
		// If they shared a key, each save would overwrite one with the other.
		PlayerPrefs.SetInt("otherrobben1buy",other.robben1buy);
		PlayerPrefs.SetInt("messi2buy",other.messi2buy);
		//cards
		PlayerPrefs.SetInt("cards1buy",dbcard2.cards1buy);
		PlayerPrefs.SetInt("cards2buy",dbcard2.cards2buy);
		PlayerPrefs.SetInt("cards3buy",dbcard2.cards3buy);
		PlayerPrefs.SetInt("cards4buy",dbcard2.cards4buy);



	}

	/// <summary>
	/// Missing keys fall back in two ways. Coins, points, level and maxXP use their current static
	/// value as the default, while every other int becomes 0. On a first run with no saved data,
	/// Coins stays at its starting 100 and level at 1, but overall and currentXP become 0.
	/// </summary>
	public void OnLoad(){

		Debug.Log("Loaded");
		Stats.overall = PlayerPrefs.GetInt("overall");
		Stats.Coins = PlayerPrefs.GetInt("Coins", Stats.Coins);
		Stats.points = PlayerPrefs.GetInt ("points", Stats.points);
		Stats.level = PlayerPrefs.GetInt ("level", Stats.level);
		// A missing username key yields the empty string, the same as the starting value of
		// Stats.username.
		Stats.username = PlayerPrefs.GetString ("username");
		Stats.currentXP = PlayerPrefs.GetInt ("currentXP");
		Stats.maxXP = PlayerPrefs.GetInt ("maxXP", Stats.maxXP);
		General.won = PlayerPrefs.GetInt ("won");
		General.draws = PlayerPrefs.GetInt ("draws");
		General.lose = PlayerPrefs.GetInt ("lose");
		General.currentcard = PlayerPrefs.GetInt ("currentcard");
		General.pack01 = PlayerPrefs.GetInt("pack01");
		General.pack02 = PlayerPrefs.GetInt("pack02");
		General.pack03 = PlayerPrefs.GetInt("pack03");
		//General.Cards
		General.kownacki1buy = PlayerPrefs.GetInt("kownacki1buy");
		General.lewandowski1buy = PlayerPrefs.GetInt("lewandowski1buy");
		General.grosicki1buy = PlayerPrefs.GetInt("grosicki1buy");
		General.krychowiak1buy = PlayerPrefs.GetInt("krychowiak1buy");
		General.exslager1buy = PlayerPrefs.GetInt("exslager1buy");
		General.brandt1buy = PlayerPrefs.GetInt("brandt1buy");
		General.muller1buy = PlayerPrefs.GetInt("muller1buy");
		General.boateng1buy = PlayerPrefs.GetInt("boateng1buy");
		General.mayoral1buy = PlayerPrefs.GetInt("mayoral1buy");
		General.williams1buy = PlayerPrefs.GetInt("williams1buy");
		General.aduriz1buy = PlayerPrefs.GetInt("aduriz1buy");
		General.silva1buy = PlayerPrefs.GetInt("silva1buy");
		General.gregory1buy = PlayerPrefs.GetInt("gregory1buy");
		General.antonio1buy = PlayerPrefs.GetInt("antonio1buy");
		General.lallana1buy = PlayerPrefs.GetInt("lallana1buy");
		General.rooney1buy = PlayerPrefs.GetInt("rooney1buy");
		General.bamba1buy = PlayerPrefs.GetInt("bamba1buy");
		General.preville1buy = PlayerPrefs.GetInt("preville1buy");
		General.ribery1buy = PlayerPrefs.GetInt("ribery1buy");
		General.benzema1buy = PlayerPrefs.GetInt("benzema1buy");
		General.horta1buy = PlayerPrefs.GetInt("horta1buy");
		General.martins1buy = PlayerPrefs.GetInt("martins1buy");
		General.quaresma1buy = PlayerPrefs.GetInt("quaresma1buy");
		General.ronaldo1buy = PlayerPrefs.GetInt("ronaldo1buy");
		General.ballini1buy = PlayerPrefs.GetInt("ballini1buy");
		General.battaglia1buy = PlayerPrefs.GetInt("battaglia1buy");
		General.mascherano1buy = PlayerPrefs.GetInt("mascherano1buy");
		General.messi1buy = PlayerPrefs.GetInt("messi1buy");
		General.neville1buy = PlayerPrefs.GetInt("neville1buy");
		General.larsson1buy = PlayerPrefs.GetInt("larsson1buy");
		General.butragueno1buy = PlayerPrefs.GetInt("butragueno1buy");
		General.pele1buy = PlayerPrefs.GetInt("pele1buy");
		General.vitale1buy = PlayerPrefs.GetInt("vitale1buy");
		General.zaccardo1buy = PlayerPrefs.GetInt("zaccardo1buy");
		General.verratti1buy = PlayerPrefs.GetInt("verratti1buy");
		General.balotelli1buy = PlayerPrefs.GetInt("balotelli1buy");
		General.vanson1buy = PlayerPrefs.GetInt("vanson1buy");
		General.nelom1buy = PlayerPrefs.GetInt("nelom1buy");
		General.depay1buy = PlayerPrefs.GetInt("depay1buy");
		General.robben1buy = PlayerPrefs.GetInt("robben1buy");
		General.totw1buy = PlayerPrefs.GetInt("totw1buy");
		General.totw2buy = PlayerPrefs.GetInt("totw2buy");
		General.totw3buy = PlayerPrefs.GetInt("totw3buy");
		General.totw4buy = PlayerPrefs.GetInt("totw4buy");
		//Other
		other.ibrahimovic1buy = PlayerPrefs.GetInt("ibrahimovic1buy");
		other.ronaldo2buy = PlayerPrefs.GetInt("ronaldo2buy");
		other.robben1buy = PlayerPrefs.GetInt("otherrobben1buy");
		other.messi2buy = PlayerPrefs.GetInt("messi2buy");
		//dbcard2
		dbcard2.mmaee1buy = PlayerPrefs.GetInt("mmaee1buy");
		dbcard2.lukaku1buy = PlayerPrefs.GetInt("lukaku1buy");
		dbcard2.januzaj1buy = PlayerPrefs.GetInt("januzaj1buy");
		dbcard2.hazard1buy = PlayerPrefs.GetInt("hazard1buy");
		//cards
		dbcard2.cards1buy = PlayerPrefs.GetInt("cards1buy");
		dbcard2.cards2buy = PlayerPrefs.GetInt("cards2buy");
		dbcard2.cards3buy = PlayerPrefs.GetInt("cards3buy");
		dbcard2.cards4buy = PlayerPrefs.GetInt("cards4buy");
		// Keys are independent, so the order of reads here does not have to match the order of
		// writes in OnSave.
		Commands.code1 = PlayerPrefs.GetInt("code1");
	}
}
