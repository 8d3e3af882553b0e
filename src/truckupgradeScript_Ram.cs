/*
 * Runs a truck upgrade screen. Start finds the named GUI textures, texts and four truck objects in
 * the scene, sizes them from Screen.width, places them and slides several in with iTween. Update
 * handles each left click. Arrow textures step the shown truck index cno between 1 and 4 and call
 * checkCondition, which sets the price and moves one of three status labels on screen. A raycast
 * hit while the available label is on screen selects that truck and, if unpaid, buys it. The play
 * button loads a level. Money and purchase flags live in static fields of MenuScript_Ram.
 */
using UnityEngine;

public class truckupgradeScript_Ram : MonoBehaviour {
	private GUITexture background = null;
	private GUITexture frame = null;
	private GUITexture pricebgg = null;
	private GUITexture title = null;
	private GUITexture monbg = null;
	private GUITexture arrow_rit = null;
	private GUITexture arrow_left = null;
	private GameObject truck_1 = null;
	private GameObject truck_2 = null;
	private GameObject truck_3 = null;
	private GameObject truck_4 = null;
	
	/// <summary>
	/// Three status labels, each shown by placing it at a positive viewport x and hidden by moving
	/// it to x = -2; Update reads available_txt's x as the flag that allows buying.
	/// </summary>
	private GUITexture available_txt = null;
	private GUITexture locked_txt = null;
	private GUITexture selected_txt = null;
	
	private GUIText playermoney = null;
	private GUIText truckcost = null;
	
	/// <summary>
	/// Name of the object the last raycast hit; it is written to selectedBikeData.selectedbike
	/// whatever object was hit.
	/// </summary>
	string clickedon;
	private GUITexture playbtn;
	/// <summary>
	/// Index of the truck on show, kept in 1..4 by the arrow handlers; it picks the switch case and
	/// is passed to checkCondition.
	/// </summary>
	int cno = 1;
	
	int timer = 0;
	GUITexture frame02 = null;
	GUITexture frame03 = null;
	GUITexture frame04 = null;
	GUITexture vehbase = null;
	GUITexture baseupgrades = null;
	
	public static int trbanner = 1;
	
	// Use this for initialization
	void Start () {
		
		// GameObject.Find needs each of these names in the loaded scene; Find returns null for a
		// missing one, and the following member access would then throw.
		playbtn = GameObject.Find ("playbtn").guiTexture;
		// Insets scale with Screen.width alone, so on a 1280-pixel-wide screen the play button is
		// 192 by 128 pixels whatever the height.
		playbtn.pixelInset = new Rect(0,0,Screen.width*0.15f,Screen.width*0.1f);
		// GUITexture positions are viewport fractions, so x 0.8, y 0.03 puts the button near the
		// bottom right.
		playbtn.transform.position = new Vector3 (0.8f,0.03f,0.3f);
		

		background = GameObject.Find("Background").guiTexture;
		background.pixelInset = new Rect(0,0,Screen.width,Screen.height);
		
		title = GameObject.Find("upgrade_title").guiTexture;
		title.pixelInset = new Rect (0,0,Screen.width*0.5f,Screen.width*0.09f);
		title.transform.position = new Vector3(-0.36f,0.83f,0.2f);
		
		// Only x is given, so iTween slides the title from x -0.36, off the left edge, to 0.2 over
		// one second.
		iTween.MoveTo(title.gameObject, iTween.Hash("x",0.2f,"time",1f));
		
		baseupgrades = GameObject.Find("baseup").guiTexture;
		baseupgrades.pixelInset = new Rect (0,0,Screen.width*0.83f,Screen.width*0.3f);
		baseupgrades.transform.position = new Vector3(0.24f,0.83f,0.2f);
		
		iTween.MoveTo(baseupgrades.gameObject, iTween.Hash("y",0.0f,"time",1f));
		
		frame02 = GameObject.Find ("bgframe02").guiTexture;
		frame02.pixelInset = new Rect (0,0,Screen.width*0.29f,Screen.width*0.22f);
		frame02.transform.position = new Vector3 (0.25f,0.13f,0.2f);
		// Frames 02 to 04 start off screen to the left; the arrow handlers bring one of them back
		// to x 0.006.
		iTween.MoveTo(frame02.gameObject, iTween.Hash("x",-6f,"time",1f));
		
		frame03 = GameObject.Find ("bgframe03").guiTexture;
		frame03.pixelInset = new Rect (0,0,Screen.width*0.29f,Screen.width*0.22f);
		frame03.transform.position = new Vector3 (0.25f,0.13f,0.2f);
		iTween.MoveTo(frame03.gameObject, iTween.Hash("x",-6f,"time",1f));
		
		frame04 = GameObject.Find ("bgframe04").guiTexture;
		frame04.pixelInset = new Rect (0,0,Screen.width*0.29f,Screen.width*0.22f);
		frame04.transform.position = new Vector3 (0.25f,0.13f,0.2f);
		iTween.MoveTo(frame04.gameObject, iTween.Hash("x",-6f,"time",1f));
		
		
		frame = GameObject.Find("bgframe").guiTexture;
		frame.pixelInset = new Rect(0,0,Screen.width*0.29f,Screen.width*0.22f);
		frame.transform.position = new Vector3(0.25f,0.13f,0.2f);
		// The first frame slides in to x 0.006, the same spot the arrow handlers use for whichever
		// frame matches the truck on show.
		iTween.MoveTo(frame.gameObject,iTween.Hash("x",0.006f,"time",1f));
		
		pricebgg = GameObject.Find("pricebg").guiTexture;
		pricebgg.pixelInset = new Rect(0,0,Screen.width*0.25f,Screen.width*0.1f);
		pricebgg.transform.position = new Vector3(0.25f,0.63f,0.2f);
		
		iTween.MoveTo(pricebgg.gameObject,iTween.Hash("x",0.006f,"time",1f));
		
		monbg = GameObject.Find("moneybgg").guiTexture;
		monbg.pixelInset = new Rect(0,0,Screen.width*0.25f,Screen.width*0.1f);
		monbg.transform.position = new Vector3(0.25f,0.81f,0.2f);
		
		iTween.MoveTo(monbg.gameObject,iTween.Hash("x",0.725f,"time",1f));
		
		arrow_rit = GameObject.Find("arrowright").guiTexture;
		arrow_rit.pixelInset = new Rect(0,0,Screen.width*0.04f,Screen.width*0.05f);
		arrow_rit.transform.position = new Vector3(0.92f,0.4f,2f);
		
		arrow_left = GameObject.Find("arrowleft").guiTexture;
		arrow_left.pixelInset = new Rect(0,0,Screen.width*0.04f,Screen.width*0.05f);
		arrow_left.transform.position = new Vector3(0.28f,0.4f,2f);
		// Truck 1 is shown first, so there is nothing to step back to and the left arrow starts
		// disabled; Update ignores clicks on a disabled arrow.
		arrow_left.enabled = false;
		
		available_txt = GameObject.Find("availabletxt").guiTexture;
		available_txt.pixelInset = new Rect(0,0,Screen.width*0.22f,Screen.height*0.14f);
		// Available and locked labels start at x -2, out of view; with available_txt there, clicks
		// on trucks buy nothing until an arrow press runs checkCondition.
		available_txt.transform.position = new Vector3(-2,0.12f,0.3f);
		
		locked_txt = GameObject.Find("lockedtxt").guiTexture;
		locked_txt.pixelInset = new Rect(0,0,Screen.width*0.22f,Screen.height*0.14f);
		locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
		
		selected_txt = GameObject.Find("selected txt").guiTexture;
		selected_txt.pixelInset = new Rect(0,0,Screen.width*0.22f,Screen.height*0.1f);
		// The selected label starts visible, at the same spot the available label uses when shown.
		selected_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
		
		truck_1 = GameObject.Find("truck1");
		truck_1.transform.position = new Vector3(3.43f,1.53f,1.28f);
		
		truck_2 = GameObject.Find("truck2");
		truck_2.transform.position = new Vector3(0f,2f,1f);
		
		truck_3 = GameObject.Find("truck3");
		truck_3.transform.position = new Vector3(0f,2f,1f);
		
		truck_4 = GameObject.Find("truck4");
		truck_4.transform.position = new Vector3(0f,2f,1f);
		
		// Truck 1 is put 15 units below its place and rises to y 1.584221 over one second; trucks
		// 2 to 4 are parked far off at x -200.
		truck_1.transform.position = new Vector3(1.516325f,-15f, 0.3127887f );
			
			iTween.MoveTo(truck_1.gameObject,iTween.Hash("y",1.584221f,"time",1));
		
		truck_2.transform.position = new Vector3(-200f,2f,1f);
		truck_3.transform.position = new Vector3(-200f,2f,1f);
		truck_4.transform.position = new Vector3(-200f,2f,1f);
		
		playermoney = GameObject.Find("PlayerMoney").guiText;
		
		// The money text is moved to y -1.03592 over one second, then filled with the current
		// balance.
		iTween.MoveTo(playermoney.gameObject,iTween.Hash("y",-1.03592f,"time",1));
		
		truckcost = GameObject.Find("truckCost").guiText;
		playermoney.text = "$"+MenuScript_Ram.money;
	}
	
	/// <summary>
	/// Shows the price and status of truck tno. Owned or affordable trucks show the available label
	/// and others the locked label. The currently selected truck shows the selected label instead,
	/// because that check runs last and overrides the earlier placement. For example, truck 3 with
	/// 20000 money and not owned fails 20000 &gt;= 25000, so the locked label appears at x 0.04.
	/// </summary>
	void checkCondition(int tno){
		
		// Truck 1 is free, so it shows "available" until it is the selected truck, and never "locked".
		if(tno == 1){
			
				truckcost.text = "FREE";
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			
			if(selectedBikeData.selectedbike == "truck1"){
				
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				
			}
		}
		
		if(tno == 2){
			
			// Owned is tested before affordable, so a truck already bought shows available even
			// when money is now below the price.
			truckcost.text = "$10000";
			
			if(MenuScript_Ram.truck2purchased){
				
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
				
				
			}else if(MenuScript_Ram.money >= 10000){
				// Affordability uses >=, so money of exactly 10000 counts as enough.
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.12f,0.3f);
			}else{
				// Neither owned nor affordable: only the locked label is on screen, so Update's x
				// > 0 gate stays closed and clicks buy nothing.
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(0.04f,0.02f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}
			
			// Runs after the purchase checks so the selected label wins; available goes to x -2,
			// which also blocks buying through Update.
			if(selectedBikeData.selectedbike == "truck2"){
				
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				
			}
		}
		
		if(tno == 3){
			
			// Same pattern as truck 2 at price 25000; the price text here, the money test below
			// and the deduction in Update must be changed together.
			truckcost.text = "$25000";
			
			if(MenuScript_Ram.truck3purchased){
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else if(MenuScript_Ram.money >= 25000){
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else{
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(0.04f,0.02f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}
			
			if(selectedBikeData.selectedbike == "truck3"){
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
			}
		}
		if(tno == 4){
			
			// Same pattern at 35000; keep this text, the test and Update's deduction in step.
			truckcost.text = "$35000";
			
			if(MenuScript_Ram.truck4purchased){
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else if(MenuScript_Ram.money >= 35000){
				available_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else{
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(0.04f,0.02f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}
			
			if(selectedBikeData.selectedbike == "truck4"){
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(0.011f,0.015f,0.3f);
			}
		}
		
		if(tno == 5){
			
			// Truck 5 uses other label positions, x 0.375 for available and 0.4 for selected,
			// unlike trucks 1 to 4.
			truckcost.text = "$50000";
			
			if(MenuScript_Ram.truck5purchased){
				available_txt.transform.position = new Vector3(0.375f,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else if(MenuScript_Ram.money >= 50000){
				available_txt.transform.position = new Vector3(0.375f,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}else{
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(0.04f,0.02f,0.3f);
				selected_txt.transform.position = new Vector3(-2,0.15f,0.5f);
			}
			
			if(selectedBikeData.selectedbike == "truck5"){
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				selected_txt.transform.position = new Vector3(0.4f,0.15f,0.5f);
			}
		}
	}
	// Update is called once per frame
	void Update () {
		
		// All click handling runs only on the frame the left button goes down, so holding the
		// button acts once.
		if(Input.GetMouseButtonDown(0)){
			// The ray starts at the main camera, passes through the mouse point and is cast up to
			// 500 units; any collider hit counts, not only trucks.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			if(Physics.Raycast(ray,out hit,500) && hit.transform.gameObject != null){
				// The available label's x doubles as the purchase gate: it is positive only after
				// checkCondition placed it on screen for an owned or affordable truck.
				if(available_txt.transform.position.x > 0){
				clickedon = hit.transform.gameObject.name;
				// Selection is stored before any payment, using the hit object's name, so truck
				// names in the scene must match the strings tested below.
				selectedBikeData.selectedbike = clickedon;
				
				// Each unpaid truck is paid for once: the purchased flag is set with the
				// deduction, so later clicks on it only select it. For example, money 12000 on
				// truck2 becomes 2000.
				if (clickedon=="truck2" && !MenuScript_Ram.truck2purchased){
						MenuScript_Ram.money -= 10000;
						MenuScript_Ram.truck2purchased = true;
				}
				if (clickedon=="truck3" && !MenuScript_Ram.truck3purchased){
						MenuScript_Ram.money -= 25000;
						MenuScript_Ram.truck3purchased = true;
				}
				if (clickedon=="truck4" && !MenuScript_Ram.truck4purchased){
						MenuScript_Ram.money -= 35000;
						MenuScript_Ram.truck4purchased = true;
				}
					
				if (clickedon=="truck5" && !MenuScript_Ram.truck5purchased){
						MenuScript_Ram.money -= 50000;
						MenuScript_Ram.truck5purchased = true;
				}
					
				playermoney.text ="$ " + MenuScript_Ram.money;	
				
				// After a click the selected label shows and available moves to x -2, which shuts
				// the purchase gate until an arrow press runs checkCondition again.
				selected_txt.transform.position = new Vector3(0.04f,0.04f,0.5f);
				available_txt.transform.position = new Vector3(-2,0.09f,0.3f);
				locked_txt.transform.position = new Vector3(-2,0.12f,0.3f);
				
				// The balance is written to PlayerPrefs under playermoney on every click that
				// passes the gate, whether or not anything was bought.
				PlayerPrefs.SetInt("playermoney",MenuScript_Ram.money);
				}
			}
			
			// Screen rects and Input.mousePosition both use pixels from the bottom-left, so the
			// test compares them directly.
			if(playbtn.GetScreenRect().Contains(Input.mousePosition)){
				
					// The scene name is built from the level index, e.g. currentlevel 3 loads
					// "LEVEL3".
					Application.LoadLevel("LEVEL"+JControlledCar.currentlevel);
			}
			
			// The arrow's rect is tested even when it is disabled, so the enabled check below is
			// what blocks clicks at either end of the list.
			if(arrow_rit.GetScreenRect().Contains(Input.mousePosition)){
				if(arrow_rit.enabled == true){
				
				if(cno < 4){
					cno++;
				}
				
				timer = 0;
				
				// Each case shows only truck cno and its frame at fixed spots, parks the other
				// three trucks and frames at x -200, sets which arrows work, then calls
				// checkCondition to place the labels.
				switch(cno){
					
					case 1: 
						truck_1.transform.position = new Vector3(1.516325f,2.375328f,0.3127887f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						frame.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						arrow_rit.enabled = true;
						arrow_left.enabled = false;
						checkCondition(cno);
						break;
						
					case 2:
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(4.111817f,2.399277f,1.635355f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						arrow_rit.enabled = true;
						arrow_left.enabled = true;
						checkCondition(cno);
						
						break;
					case 3: 
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(4.827042f,1.365591f,4.832025f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						arrow_rit.enabled = true;
						arrow_left.enabled = true;
						checkCondition(cno);
						break;
					case 4: 
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(2.028308f,0.9993468f,1.003473f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(0.006f,0.13f,0.2f);
						// At the last truck the right arrow turns off; it is turned back on when
						// the left arrow steps down.
						arrow_rit.enabled = false;
						arrow_left.enabled = true;
						checkCondition(cno);
						break;
				}
				}
			}
			
			if(arrow_left.GetScreenRect().Contains(Input.mousePosition)){
				if(arrow_left.enabled == true){
				// Mirror of the right arrow: cno never goes below 1, and the left arrow turns off
				// on truck 1.
				if(cno > 1){
					cno--;
				}
				
				timer = 0;
				
				switch(cno){
					
					case 1: 
						truck_1.transform.position = new Vector3(1.516325f,2.375328f,0.3127887f);
						frame.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						arrow_left.enabled = false;
						arrow_rit.enabled = true;
						checkCondition(cno);
						break;
						
					case 2:
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(4.111817f,2.399277f,1.635355f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						arrow_left.enabled = true;
						arrow_rit.enabled = true;
						checkCondition(cno);
						break;
					case 3: 
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(4.827042f,1.365591f,4.832025f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(0.006f,0.13f,0.2f);
						frame04.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(-200f,2f,1f);
						arrow_left.enabled = true;
						arrow_rit.enabled = true;
						checkCondition(cno);
						break;
					case 4: 
						truck_1.transform.position = new Vector3(-200f,2f,1f);
						truck_2.transform.position = new Vector3(-200f,2f,1f);
						truck_3.transform.position = new Vector3(-200f,2f,1f);
						truck_4.transform.position = new Vector3(2.028308f,0.9993468f,1.003473f);
						frame.transform.position = new Vector3(-200f,2f,1f);
						frame02.transform.position = new Vector3(-200f,2f,1f);
						frame03.transform.position = new Vector3(-200f,2f,1f);
						frame04.transform.position = new Vector3(0.006f,0.13f,0.2f);
						arrow_left.enabled = true;
						arrow_rit.enabled = false;
						checkCondition(cno);
						break;
				}
				}
			}
		}
		// Checked outside the mouse-down branch, as the menu does, so Back works on any frame.
		if(Input.GetKeyDown(KeyCode.Escape)){
			
			// Escape loads levelSelection; the balance has already been saved on each gated truck
			// click.
			Application.LoadLevel("levelSelection");
			
		}
		
	}
}
