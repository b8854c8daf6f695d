/*
 * Runs a tile-matching round in which icons hidden under covers on a grid are uncovered by clicks,
 * and pairs or triples of the same icon are cleared for points. Update drives everything through
 * the integer state drm. State 250 builds the grid for bolumsec, deals material codes into the
 * slots and passes a time limit to the gerisayim component. Nothing in this class sets
 * tiklananNesne, or sets drm to 1 or 250, so other code is expected to do it for each click and
 * each level start. The later states record each pick, play a sound and wait one second once a
 * group is full. A matching group is then cleared and scores puan, while a failed one is turned
 * back face down. Covers are looked up by the names c1..c40 and icons by simge1..simge40, and the
 * fields below carry the current picks from frame to frame.
 */
using UnityEngine;

public class simgeleriyerlestir : MonoBehaviour {

/// <summary>
/// State of the Update machine. The values 0 and 14 have no case, so the game sits idle. 250 starts
/// a level, 1 handles a click, and 2–5, 333, 334, 10–13 and 50 are follow-up steps that run one per
/// frame.
/// </summary>
public int drm;
/// <summary>
/// Points for each cleared group. Start sets it to 10, and state 11 adds it both to toplampuan and
/// to the stored toplampuan preference.
/// </summary>
public int puan;
/// <summary>
/// Score of the current level only. simgeleryerlestir resets it to 0, and the textpuan label is
/// rewritten whenever it changes.
/// </summary>
public int toplampuan;
/// <summary>
/// Level number read by state 250. Values 1 to 16 have a layout. Any other value still shows the
/// game screen and parks every object, then returns drm to 0 with no grid.
/// </summary>
public int bolumsec;
/// <summary>
/// Material code for each slot, indexed from 1 so that slot n belongs to simgeN and cN. Index 0 is
/// never assigned and stays 0, and no drawn code equals 0 because codes run from 1 to 30.
/// </summary>
int[] dizisimgeler=new int[41];
/// <summary>
/// Distinct codes drawn for the level, at indices 1 to simgesayisi divided by group size. With 21
/// entries it holds at most 20 codes, which is exactly what the 40-slot pair level needs.
/// </summary>
int[] dizisimgeler1=new int[21];
/// <summary>
/// Materials indexed by code. Codes come from Random.Range(1,31), so entries 1 to 30 are used and
/// entry 0 is never applied.
/// </summary>
public Material[] dizimaterial=new Material[31];
/// <summary>
/// Name of the clicked cover. It must be 'c' followed by the slot number, because states 1 and 50
/// pass everything after the first character to int.Parse.
/// </summary>
public string tiklananNesne;
/// <summary>
/// Seconds since a full group was picked, reset in state 333 and accumulated in state 334.
/// </summary>
float gecensure;
/// <summary>
/// Slot count of the current layout. Each simgelerinyerleriN sets it, and diziyeKodAta and state 12
/// read it, so a layout must run before codes are dealt.
/// </summary>
int simgesayisi;
/// <summary>
/// Cover names of the first, second and third pick. string.Empty marks a free pick, and each click
/// fills the first free one in order.
/// </summary>
string secilennesne1;
string secilennesne2;
string secilennesne3;
/// <summary>
/// Slot numbers of the same picks. 0 means no pick, and it then indexes the never-assigned
/// dizisimgeler[0].
/// </summary>
int secilennesneint1;
int secilennesneint2;
int secilennesneint3;
/// <summary>
/// Group size of the current level: 2 for pairs, 3 for triples. Only diziyeKodAta sets it, and
/// states 1 to 50 branch on it.
/// </summary>
int ikilimi_uclumu;
/// <summary>
/// Deals codes so that each of simgesayisi divided by ikilimiUclumu distinct codes appears exactly
/// ikilimiUclumu times, then paints each simge with its material. simgesayisi must already be set
/// and divisible by the group size. With 5 slots in pairs, only 2 codes fit 4 slots, and the fill
/// loop for the fifth slot would never finish. Every level in Update uses a divisible count.
/// </summary>
void diziyeKodAta(int ikilimiUclumu){
	ikilimi_uclumu=ikilimiUclumu;
	// Both arrays are zeroed first, so the usage counts below start from a blank board.
	for (int sayac=1;sayac<=simgesayisi;sayac++){
	dizisimgeler[sayac]=0;
	}
	for (int sayac=1;sayac<=simgesayisi/ikilimiUclumu;sayac++){
	dizisimgeler1[sayac]=0;
	}
	bool sartOlustuMu = true;
	// Draws codes one by one and redraws a code whenever it equals an earlier one, leaving a list
	// of distinct codes. Asking for more than 30 codes could never succeed.
	for (int sayac=1;sayac<=simgesayisi/ikilimiUclumu;sayac++){
		sartOlustuMu=true;
		while(sartOlustuMu){
			sartOlustuMu=false;
			// Random.Range with int arguments excludes the upper bound, so each code is 1 to 30.
			dizisimgeler1[sayac]=Random.Range(1,31);
			if(sayac>=2){
				for (int t=1;t<sayac;t++){
					if (dizisimgeler1[sayac]==dizisimgeler1[t]){
						sartOlustuMu=true;
					}
				}
			}
		}
	}
	// For each slot, picks a random code from the drawn list and keeps it only if earlier slots
	// use it fewer than ikilimiUclumu times. Example with 6 slots and triples: two codes such as 7
	// and 19 are drawn. Slots then fill with random picks between them, and once 7 has been used 3
	// times, only 19 is accepted.
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		sartOlustuMu=true;
		while(sartOlustuMu){
			// Random.Range(1, n+1) returns an index from 1 to n, which covers every drawn code and
			// never index 0.
			int secilenKod=dizisimgeler1[Random.Range(1,simgesayisi/ikilimiUclumu+1)];
			int secilenKodAdet=0;
			for (int t=1;t<sayac;t++){
				if (dizisimgeler[t]==secilenKod){
					secilenKodAdet++;
				}
			}
			if (secilenKodAdet<ikilimiUclumu){
				sartOlustuMu=false;
				dizisimgeler[sayac]=secilenKod;
			}
		}
	}
	// Applies materials by slot. GameObject.Find only returns active objects, so simge1..simgeN
	// must exist and be active at this point.
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("simge"+sayac.ToString()).GetComponent<Renderer>().material=dizimaterial[dizisimgeler[sayac]];
	}
}
/// <summary>
/// 4-slot layout as a 2-by-2 grid. It sets cover and icon scales, places the covers, and then
/// simgeleryerlestir lines the icons up with them. Every simgelerinyerleriN follows this same
/// order, with the icon scale kept at twice the cover scale in x and y.
/// </summary>
void simgelerinyerleri1(){
	simgesayisi=4;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	// Columns are 2.3 apart and rows 2.2 apart, around x 100, where EkraniOyunaHazirla points the
	// camera.
	GameObject.Find("c1").transform.position=new Vector3(98.9f,2f,0f);
	GameObject.Find("c2").transform.position=new Vector3(101.2f,2f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98.9f,-0.2f,0f);
	GameObject.Find("c4").transform.position=new Vector3(101.2f,-0.2f,0f);
	simgeleryerlestir();
}
/// <summary>
/// Clears all picks and the level score, then places each used icon at its cover's x and y with z =
/// 1. Covers sit at z = 0, so an icon that state 1 shifts by −2 ends at z = −1, and state 50 shifts
/// it back to 1.
/// </summary>
void simgeleryerlestir(){
	secilennesne1=string.Empty;
	secilennesne2=string.Empty;
	secilennesne3=string.Empty;
	secilennesneint1=0;
	secilennesneint2=0;
	secilennesneint3=0;
	toplampuan=0;
	GameObject.Find("textpuan").GetComponent<TextMesh>().text=toplampuan.ToString();
	for (int sayac=1;sayac<=simgesayisi;sayac++){
	GameObject.Find("simge"+sayac.ToString()).transform.position=new Vector3(GameObject.Find("c"+sayac.ToString()).transform.position.x,GameObject.Find("c"+sayac.ToString()).transform.position.y,1f);
	}
	// This loop only goes up to slot 12. In state 250, simgelerinyerleri1000 has already parked
	// all 40 icons before any layout runs.
	for (int sayac=simgesayisi+1;sayac<=12;sayac++){
	GameObject.Find("simge"+sayac.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
	}
}
/// <summary>
/// 6-slot layout in two rows of three, spaced 2.5 apart.
/// </summary>
void simgelerinyerleri2(){
	
	simgesayisi=6;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(98f,2f,0f);
	GameObject.Find("c2").transform.position=new Vector3(100.5f,2f,0f);
	GameObject.Find("c3").transform.position=new Vector3(103f,2f,0f);
	GameObject.Find("c4").transform.position=new Vector3(98f,-0.4f,0f);
	GameObject.Find("c5").transform.position=new Vector3(100.5f,-0.4f,0f);
	GameObject.Find("c6").transform.position=new Vector3(103f,-0.4f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 9-slot 3-by-3 layout, with columns 2.5 apart and rows 2.2 and 2.3 apart. Unlike the other
/// layouts, it deals the codes itself at the end.
/// </summary>
void simgelerinyerleri3(){
	simgesayisi=9;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(97.5f,3f,0f);
	GameObject.Find("c2").transform.position=new Vector3(100f,3f,0f);
	GameObject.Find("c3").transform.position=new Vector3(102.5f,3f,0f);
	GameObject.Find("c4").transform.position=new Vector3(97.5f,0.8f,0f);
	GameObject.Find("c5").transform.position=new Vector3(100f,0.8f,0f);
	GameObject.Find("c6").transform.position=new Vector3(102.5f,0.8f,0f);
	GameObject.Find("c7").transform.position=new Vector3(97.5f,-1.5f,0f);
	GameObject.Find("c8").transform.position=new Vector3(100f,-1.5f,0f);
	GameObject.Find("c9").transform.position=new Vector3(102.5f,-1.5f,0f);
	simgeleryerlestir();
	// In level 4, Update calls diziyeKodAta(3) again right after this method returns, and that
	// later deal sets the materials that are seen.
	diziyeKodAta(3);
}
/// <summary>
/// 12-slot layout in three rows of four, with columns about 2.2 apart.
/// </summary>
void simgelerinyerleri4(){
	simgesayisi=12;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(96.3f,3f,0f);
	GameObject.Find("c2").transform.position=new Vector3(98.6f,3f,0f);
	GameObject.Find("c3").transform.position=new Vector3(100.8f,3f,0f);
	GameObject.Find("c4").transform.position=new Vector3(103f,3f,0f);
	GameObject.Find("c5").transform.position=new Vector3(96.3f,0.8f,0f);
	GameObject.Find("c6").transform.position=new Vector3(98.6f,0.8f,0f);
	GameObject.Find("c7").transform.position=new Vector3(100.8f,0.8f,0f);
	GameObject.Find("c8").transform.position=new Vector3(103f,0.8f,0f);
	GameObject.Find("c9").transform.position=new Vector3(96.3f,-1.5f,0f);
	GameObject.Find("c10").transform.position=new Vector3(98.6f,-1.5f,0f);
	GameObject.Find("c11").transform.position=new Vector3(100.8f,-1.5f,0f);
	GameObject.Find("c12").transform.position=new Vector3(103f,-1.5f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 15-slot layout in three rows of five, spaced 2.2 apart.
/// </summary>
void simgelerinyerleri5(){
	simgesayisi=15;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(95.2f,3f,0f);
	GameObject.Find("c2").transform.position=new Vector3(97.4f,3f,0f);
	GameObject.Find("c3").transform.position=new Vector3(99.6f,3f,0f);
	GameObject.Find("c4").transform.position=new Vector3(101.8f,3f,0f);
	GameObject.Find("c5").transform.position=new Vector3(104f,3f,0f);
	GameObject.Find("c6").transform.position=new Vector3(95.2f,0.8f,0f);
	GameObject.Find("c7").transform.position=new Vector3(97.4f,0.8f,0f);
	GameObject.Find("c8").transform.position=new Vector3(99.6f,0.8f,0f);
	GameObject.Find("c9").transform.position=new Vector3(101.8f,0.8f,0f);
	GameObject.Find("c10").transform.position=new Vector3(104f,0.8f,0f);
	GameObject.Find("c11").transform.position=new Vector3(95.2f,-1.5f,0f);
	GameObject.Find("c12").transform.position=new Vector3(97.4f,-1.5f,0f);
	GameObject.Find("c13").transform.position=new Vector3(99.6f,-1.5f,0f);
	GameObject.Find("c14").transform.position=new Vector3(101.8f,-1.5f,0f);
	GameObject.Find("c15").transform.position=new Vector3(104f,-1.5f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 18-slot layout in three rows of six, spaced about 2.15 apart.
/// </summary>
void simgelerinyerleri6(){
	simgesayisi=18;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,1f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,2f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.5f,3f,0f);
	GameObject.Find("c2").transform.position=new Vector3(96.65f,3f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98.85f,3f,0f);
	GameObject.Find("c4").transform.position=new Vector3(101f,3f,0f);
	GameObject.Find("c5").transform.position=new Vector3(103.15f,3f,0f);
	GameObject.Find("c6").transform.position=new Vector3(105.3f,3f,0f);
	GameObject.Find("c7").transform.position=new Vector3(94.5f,0.8f,0f);
	GameObject.Find("c8").transform.position=new Vector3(96.65f,0.8f,0f);
	GameObject.Find("c9").transform.position=new Vector3(98.85f,0.8f,0f);
	GameObject.Find("c10").transform.position=new Vector3(101f,0.8f,0f);
	GameObject.Find("c11").transform.position=new Vector3(103.15f,0.8f,0f);
	GameObject.Find("c12").transform.position=new Vector3(105.3f,0.8f,0f);
	GameObject.Find("c13").transform.position=new Vector3(94.5f,-1.5f,0f);
	GameObject.Find("c14").transform.position=new Vector3(96.65f,-1.5f,0f);
	GameObject.Find("c15").transform.position=new Vector3(98.85f,-1.5f,0f);
	GameObject.Find("c16").transform.position=new Vector3(101f,-1.5f,0f);
	GameObject.Find("c17").transform.position=new Vector3(103.15f,-1.5f,0f);
	GameObject.Find("c18").transform.position=new Vector3(105.3f,-1.5f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 24-slot layout in four rows of six. Covers shrink to 0.85 in height and icons to 1.7 so that
/// rows 1.75 apart fit.
/// </summary>
void simgelerinyerleri7(){
	simgesayisi=24;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,0.85f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,1.7f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.5f,3.4f,0f);
	GameObject.Find("c2").transform.position=new Vector3(96.65f,3.4f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98.85f,3.4f,0f);
	GameObject.Find("c4").transform.position=new Vector3(101f,3.4f,0f);
	GameObject.Find("c5").transform.position=new Vector3(103.15f,3.4f,0f);
	GameObject.Find("c6").transform.position=new Vector3(105.3f,3.4f,0f);
	GameObject.Find("c7").transform.position=new Vector3(94.5f,1.65f,0f);
	GameObject.Find("c8").transform.position=new Vector3(96.65f,1.65f,0f);
	GameObject.Find("c9").transform.position=new Vector3(98.85f,1.65f,0f);
	GameObject.Find("c10").transform.position=new Vector3(101f,1.65f,0f);
	GameObject.Find("c11").transform.position=new Vector3(103.15f,1.65f,0f);
	GameObject.Find("c12").transform.position=new Vector3(105.3f,1.65f,0f);
	GameObject.Find("c13").transform.position=new Vector3(94.5f,-0.1f,0f);
	GameObject.Find("c14").transform.position=new Vector3(96.65f,-0.1f,0f);
	GameObject.Find("c15").transform.position=new Vector3(98.85f,-0.1f,0f);
	GameObject.Find("c16").transform.position=new Vector3(101f,-0.1f,0f);
	GameObject.Find("c17").transform.position=new Vector3(103.15f,-0.1f,0f);
	GameObject.Find("c18").transform.position=new Vector3(105.3f,-0.1f,0f);
	GameObject.Find("c19").transform.position=new Vector3(94.5f,-1.85f,0f);
	GameObject.Find("c20").transform.position=new Vector3(96.65f,-1.85f,0f);
	GameObject.Find("c21").transform.position=new Vector3(98.85f,-1.85f,0f);
	GameObject.Find("c22").transform.position=new Vector3(101f,-1.85f,0f);
	GameObject.Find("c23").transform.position=new Vector3(103.15f,-1.85f,0f);
	GameObject.Find("c24").transform.position=new Vector3(105.3f,-1.85f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 28-slot layout in four rows of seven, spaced 2 apart.
/// </summary>
void simgelerinyerleri8(){
	simgesayisi=28;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(1f,0.85f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(2f,1.7f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94f,3.4f,0f);
	GameObject.Find("c2").transform.position=new Vector3(96f,3.4f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98f,3.4f,0f);
	GameObject.Find("c4").transform.position=new Vector3(100f,3.4f,0f);
	GameObject.Find("c5").transform.position=new Vector3(102f,3.4f,0f);
	GameObject.Find("c6").transform.position=new Vector3(104f,3.4f,0f);
	GameObject.Find("c7").transform.position=new Vector3(106f,3.4f,0f);
	GameObject.Find("c8").transform.position=new Vector3(94f,1.65f,0f);
	GameObject.Find("c9").transform.position=new Vector3(96f,1.65f,0f);
	GameObject.Find("c10").transform.position=new Vector3(98f,1.65f,0f);
	GameObject.Find("c11").transform.position=new Vector3(100f,1.65f,0f);
	GameObject.Find("c12").transform.position=new Vector3(102f,1.65f,0f);
	GameObject.Find("c13").transform.position=new Vector3(104f,1.65f,0f);
	GameObject.Find("c14").transform.position=new Vector3(106f,1.65f,0f);
	GameObject.Find("c15").transform.position=new Vector3(94f,-0.1f,0f);
	GameObject.Find("c16").transform.position=new Vector3(96f,-0.1f,0f);
	GameObject.Find("c17").transform.position=new Vector3(98f,-0.1f,0f);
	GameObject.Find("c18").transform.position=new Vector3(100f,-0.1f,0f);
	GameObject.Find("c19").transform.position=new Vector3(102f,-0.1f,0f);
	GameObject.Find("c20").transform.position=new Vector3(104f,-0.1f,0f);
	GameObject.Find("c21").transform.position=new Vector3(106f,-0.1f,0f);
	GameObject.Find("c22").transform.position=new Vector3(94f,-1.85f,0f);
	GameObject.Find("c23").transform.position=new Vector3(96f,-1.85f,0f);
	GameObject.Find("c24").transform.position=new Vector3(98f,-1.85f,0f);
	GameObject.Find("c25").transform.position=new Vector3(100f,-1.85f,0f);
	GameObject.Find("c26").transform.position=new Vector3(102f,-1.85f,0f);
	GameObject.Find("c27").transform.position=new Vector3(104f,-1.85f,0f);
	GameObject.Find("c28").transform.position=new Vector3(106f,-1.85f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 34-slot layout on a 5-by-7 grid with a smaller scale and 1.8 spacing. The centre place (100,
/// 0.8) is left empty, so c18 continues at x 101.8. 35 − 1 = 34 gives 17 pairs for level 13.
/// </summary>
void simgelerinyerleri9(){
	simgesayisi=34;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(0.85f,0.7f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(1.7f,1.4f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.6f,3.6f,0f);
	GameObject.Find("c2").transform.position=new Vector3(96.4f,3.6f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98.2f,3.6f,0f);
	GameObject.Find("c4").transform.position=new Vector3(100f,3.6f,0f);
	GameObject.Find("c5").transform.position=new Vector3(101.8f,3.6f,0f);
	GameObject.Find("c6").transform.position=new Vector3(103.6f,3.6f,0f);
	GameObject.Find("c7").transform.position=new Vector3(105.4f,3.6f,0f);
	GameObject.Find("c8").transform.position=new Vector3(94.6f,2.2f,0f);
	GameObject.Find("c9").transform.position=new Vector3(96.4f,2.2f,0f);
	GameObject.Find("c10").transform.position=new Vector3(98.2f,2.2f,0f);
	GameObject.Find("c11").transform.position=new Vector3(100f,2.2f,0f);
	GameObject.Find("c12").transform.position=new Vector3(101.8f,2.2f,0f);
	GameObject.Find("c13").transform.position=new Vector3(103.6f,2.2f,0f);
	GameObject.Find("c14").transform.position=new Vector3(105.4f,2.2f,0f);
	GameObject.Find("c15").transform.position=new Vector3(94.6f,0.8f,0f);
	GameObject.Find("c16").transform.position=new Vector3(96.4f,0.8f,0f);
	GameObject.Find("c17").transform.position=new Vector3(98.2f,0.8f,0f);
	GameObject.Find("c18").transform.position=new Vector3(101.8f,0.8f,0f);
	GameObject.Find("c19").transform.position=new Vector3(103.6f,0.8f,0f);
	GameObject.Find("c20").transform.position=new Vector3(105.4f,0.8f,0f);
	GameObject.Find("c21").transform.position=new Vector3(94.6f,-0.6f,0f);
	GameObject.Find("c22").transform.position=new Vector3(96.4f,-0.6f,0f);
	GameObject.Find("c23").transform.position=new Vector3(98.2f,-0.6f,0f);
	GameObject.Find("c24").transform.position=new Vector3(100f,-0.6f,0f);
	GameObject.Find("c25").transform.position=new Vector3(101.8f,-0.6f,0f);
	GameObject.Find("c26").transform.position=new Vector3(103.6f,-0.6f,0f);
	GameObject.Find("c27").transform.position=new Vector3(105.4f,-0.6f,0f);
	GameObject.Find("c28").transform.position=new Vector3(94.6f,-2f,0f);
	GameObject.Find("c29").transform.position=new Vector3(96.4f,-2f,0f);
	GameObject.Find("c30").transform.position=new Vector3(98.2f,-2f,0f);
	GameObject.Find("c31").transform.position=new Vector3(100f,-2f,0f);
	GameObject.Find("c32").transform.position=new Vector3(101.8f,-2f,0f);
	GameObject.Find("c33").transform.position=new Vector3(103.6f,-2f,0f);
	GameObject.Find("c34").transform.position=new Vector3(105.4f,-2f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 33-slot layout on the same 5-by-7 grid with (100, 2.2) and (100, −0.6) left empty. 35 − 2 = 33
/// gives 11 triples for level 14.
/// </summary>
void simgelerinyerleri10(){
	simgesayisi=33;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(0.85f,0.7f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(1.7f,1.4f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.6f,3.6f,0f);
	GameObject.Find("c2").transform.position=new Vector3(96.4f,3.6f,0f);
	GameObject.Find("c3").transform.position=new Vector3(98.2f,3.6f,0f);
	GameObject.Find("c4").transform.position=new Vector3(100f,3.6f,0f);
	GameObject.Find("c5").transform.position=new Vector3(101.8f,3.6f,0f);
	GameObject.Find("c6").transform.position=new Vector3(103.6f,3.6f,0f);
	GameObject.Find("c7").transform.position=new Vector3(105.4f,3.6f,0f);
	GameObject.Find("c8").transform.position=new Vector3(94.6f,2.2f,0f);
	GameObject.Find("c9").transform.position=new Vector3(96.4f,2.2f,0f);
	GameObject.Find("c10").transform.position=new Vector3(98.2f,2.2f,0f);
	GameObject.Find("c11").transform.position=new Vector3(101.8f,2.2f,0f);
	GameObject.Find("c12").transform.position=new Vector3(103.6f,2.2f,0f);
	GameObject.Find("c13").transform.position=new Vector3(105.4f,2.2f,0f);
	GameObject.Find("c14").transform.position=new Vector3(94.6f,0.8f,0f);
	GameObject.Find("c15").transform.position=new Vector3(96.4f,0.8f,0f);
	GameObject.Find("c16").transform.position=new Vector3(98.2f,0.8f,0f);
	GameObject.Find("c17").transform.position=new Vector3(100f,0.8f,0f);
	GameObject.Find("c18").transform.position=new Vector3(101.8f,0.8f,0f);
	GameObject.Find("c19").transform.position=new Vector3(103.6f,0.8f,0f);
	GameObject.Find("c20").transform.position=new Vector3(105.4f,0.8f,0f);
	GameObject.Find("c21").transform.position=new Vector3(94.6f,-0.6f,0f);
	GameObject.Find("c22").transform.position=new Vector3(96.4f,-0.6f,0f);
	GameObject.Find("c23").transform.position=new Vector3(98.2f,-0.6f,0f);
	GameObject.Find("c24").transform.position=new Vector3(101.8f,-0.6f,0f);
	GameObject.Find("c25").transform.position=new Vector3(103.6f,-0.6f,0f);
	GameObject.Find("c26").transform.position=new Vector3(105.4f,-0.6f,0f);
	GameObject.Find("c27").transform.position=new Vector3(94.6f,-2f,0f);
	GameObject.Find("c28").transform.position=new Vector3(96.4f,-2f,0f);
	GameObject.Find("c29").transform.position=new Vector3(98.2f,-2f,0f);
	GameObject.Find("c30").transform.position=new Vector3(100f,-2f,0f);
	GameObject.Find("c31").transform.position=new Vector3(101.8f,-2f,0f);
	GameObject.Find("c32").transform.position=new Vector3(103.6f,-2f,0f);
	GameObject.Find("c33").transform.position=new Vector3(105.4f,-2f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 40-slot layout in five rows of eight, spaced 1.7 apart. This uses every cover and icon name up
/// to 40.
/// </summary>
void simgelerinyerleri11(){
	simgesayisi=40;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(0.85f,0.7f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(1.7f,1.4f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.1f,3.6f,0f);
	GameObject.Find("c2").transform.position=new Vector3(95.8f,3.6f,0f);
	GameObject.Find("c3").transform.position=new Vector3(97.5f,3.6f,0f);
	GameObject.Find("c4").transform.position=new Vector3(99.2f,3.6f,0f);
	GameObject.Find("c5").transform.position=new Vector3(100.9f,3.6f,0f);
	GameObject.Find("c6").transform.position=new Vector3(102.6f,3.6f,0f);
	GameObject.Find("c7").transform.position=new Vector3(104.3f,3.6f,0f);
	GameObject.Find("c8").transform.position=new Vector3(106f,3.6f,0f);
	GameObject.Find("c9").transform.position=new Vector3(94.1f,2.2f,0f);
	GameObject.Find("c10").transform.position=new Vector3(95.8f,2.2f,0f);
	GameObject.Find("c11").transform.position=new Vector3(97.5f,2.2f,0f);
	GameObject.Find("c12").transform.position=new Vector3(99.2f,2.2f,0f);
	GameObject.Find("c13").transform.position=new Vector3(100.9f,2.2f,0f);
	GameObject.Find("c14").transform.position=new Vector3(102.6f,2.2f,0f);
	GameObject.Find("c15").transform.position=new Vector3(104.3f,2.2f,0f);
	GameObject.Find("c16").transform.position=new Vector3(106f,2.2f,0f);
	GameObject.Find("c17").transform.position=new Vector3(94.1f,0.8f,0f);
	GameObject.Find("c18").transform.position=new Vector3(95.8f,0.8f,0f);
	GameObject.Find("c19").transform.position=new Vector3(97.5f,0.8f,0f);
	GameObject.Find("c20").transform.position=new Vector3(99.2f,0.8f,0f);
	GameObject.Find("c21").transform.position=new Vector3(100.9f,0.8f,0f);
	GameObject.Find("c22").transform.position=new Vector3(102.6f,0.8f,0f);
	GameObject.Find("c23").transform.position=new Vector3(104.3f,0.8f,0f);
	GameObject.Find("c24").transform.position=new Vector3(106f,0.8f,0f);
	GameObject.Find("c25").transform.position=new Vector3(94.1f,-0.6f,0f);
	GameObject.Find("c26").transform.position=new Vector3(95.8f,-0.6f,0f);
	GameObject.Find("c27").transform.position=new Vector3(97.5f,-0.6f,0f);
	GameObject.Find("c28").transform.position=new Vector3(99.2f,-0.6f,0f);
	GameObject.Find("c29").transform.position=new Vector3(100.9f,-0.6f,0f);
	GameObject.Find("c30").transform.position=new Vector3(102.6f,-0.6f,0f);
	GameObject.Find("c31").transform.position=new Vector3(104.3f,-0.6f,0f);
	GameObject.Find("c32").transform.position=new Vector3(106f,-0.6f,0f);
	GameObject.Find("c33").transform.position=new Vector3(94.1f,-2f,0f);
	GameObject.Find("c34").transform.position=new Vector3(95.8f,-2f,0f);
	GameObject.Find("c35").transform.position=new Vector3(97.5f,-2f,0f);
	GameObject.Find("c36").transform.position=new Vector3(99.2f,-2f,0f);
	GameObject.Find("c37").transform.position=new Vector3(100.9f,-2f,0f);
	GameObject.Find("c38").transform.position=new Vector3(102.6f,-2f,0f);
	GameObject.Find("c39").transform.position=new Vector3(104.3f,-2f,0f);
	GameObject.Find("c40").transform.position=new Vector3(106f,-2f,0f);
	simgeleryerlestir();
}
/// <summary>
/// 39-slot layout on the 40-slot grid without the last place (106, −2). This gives 13 triples for
/// level 16.
/// </summary>
void simgelerinyerleri12(){
	simgesayisi=39;
	for (int sayac=1;sayac<=simgesayisi;sayac++){
		GameObject.Find("c"+sayac.ToString()).transform.localScale=new Vector3(0.85f,0.7f,1f);
		GameObject.Find("simge"+sayac.ToString()).transform.localScale=new Vector3(1.7f,1.4f,1f);
	}
	GameObject.Find("c1").transform.position=new Vector3(94.1f,3.6f,0f);
	GameObject.Find("c2").transform.position=new Vector3(95.8f,3.6f,0f);
	GameObject.Find("c3").transform.position=new Vector3(97.5f,3.6f,0f);
	GameObject.Find("c4").transform.position=new Vector3(99.2f,3.6f,0f);
	GameObject.Find("c5").transform.position=new Vector3(100.9f,3.6f,0f);
	GameObject.Find("c6").transform.position=new Vector3(102.6f,3.6f,0f);
	GameObject.Find("c7").transform.position=new Vector3(104.3f,3.6f,0f);
	GameObject.Find("c8").transform.position=new Vector3(106f,3.6f,0f);
	GameObject.Find("c9").transform.position=new Vector3(94.1f,2.2f,0f);
	GameObject.Find("c10").transform.position=new Vector3(95.8f,2.2f,0f);
	GameObject.Find("c11").transform.position=new Vector3(97.5f,2.2f,0f);
	GameObject.Find("c12").transform.position=new Vector3(99.2f,2.2f,0f);
	GameObject.Find("c13").transform.position=new Vector3(100.9f,2.2f,0f);
	GameObject.Find("c14").transform.position=new Vector3(102.6f,2.2f,0f);
	GameObject.Find("c15").transform.position=new Vector3(104.3f,2.2f,0f);
	GameObject.Find("c16").transform.position=new Vector3(106f,2.2f,0f);
	GameObject.Find("c17").transform.position=new Vector3(94.1f,0.8f,0f);
	GameObject.Find("c18").transform.position=new Vector3(95.8f,0.8f,0f);
	GameObject.Find("c19").transform.position=new Vector3(97.5f,0.8f,0f);
	GameObject.Find("c20").transform.position=new Vector3(99.2f,0.8f,0f);
	GameObject.Find("c21").transform.position=new Vector3(100.9f,0.8f,0f);
	GameObject.Find("c22").transform.position=new Vector3(102.6f,0.8f,0f);
	GameObject.Find("c23").transform.position=new Vector3(104.3f,0.8f,0f);
	GameObject.Find("c24").transform.position=new Vector3(106f,0.8f,0f);
	GameObject.Find("c25").transform.position=new Vector3(94.1f,-0.6f,0f);
	GameObject.Find("c26").transform.position=new Vector3(95.8f,-0.6f,0f);
	GameObject.Find("c27").transform.position=new Vector3(97.5f,-0.6f,0f);
	GameObject.Find("c28").transform.position=new Vector3(99.2f,-0.6f,0f);
	GameObject.Find("c29").transform.position=new Vector3(100.9f,-0.6f,0f);
	GameObject.Find("c30").transform.position=new Vector3(102.6f,-0.6f,0f);
	GameObject.Find("c31").transform.position=new Vector3(104.3f,-0.6f,0f);
	GameObject.Find("c32").transform.position=new Vector3(106f,-0.6f,0f);
	GameObject.Find("c33").transform.position=new Vector3(94.1f,-2f,0f);
	GameObject.Find("c34").transform.position=new Vector3(95.8f,-2f,0f);
	GameObject.Find("c35").transform.position=new Vector3(97.5f,-2f,0f);
	GameObject.Find("c36").transform.position=new Vector3(99.2f,-2f,0f);
	GameObject.Find("c37").transform.position=new Vector3(100.9f,-2f,0f);
	GameObject.Find("c38").transform.position=new Vector3(102.6f,-2f,0f);
	GameObject.Find("c39").transform.position=new Vector3(104.3f,-2f,0f);
	simgeleryerlestir();
}
/// <summary>
/// Resets all 40 covers and icons. It parks them at (1000,1000,1000) and turns back on the
/// renderers and colliders that clicks and cleared groups switched off. A new level therefore
/// starts with every object usable, and the following layout only brings its own slots back into
/// view.
/// </summary>
void simgelerinyerleri1000(){
	for (int sayac=1;sayac<=40;sayac++){
	GameObject.Find("c"+sayac.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
	GameObject.Find("simge"+sayac.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
	GameObject.Find("c"+sayac.ToString()).transform.GetComponent<BoxCollider>().enabled=true;
	GameObject.Find("simge"+sayac.ToString()).transform.GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("simge"+sayac.ToString()).transform.GetComponent<BoxCollider>().enabled=true;
	GameObject.Find("c"+sayac.ToString()).transform.GetComponent<SpriteRenderer>().enabled=true;	
	}
}
/// <summary>
/// Switches to the game view. It moves the camera to x 100, where every grid is built, and shows
/// the score labels, countdown text and sound button. It also hides the anasayfa and tekrar buttons
/// and disables their colliders.
/// </summary>
void EkraniOyunaHazirla(){
	GameObject.Find("Main Camera").transform.position=new Vector3(100f,1f,-30f);
	GameObject.Find("puansimge").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("textgerisayim").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("textpuan").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("ustzemin").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("anasayfa").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("tekrar").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("anasayfa").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("tekrar").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("seskontrol").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("seskontrol").GetComponent<BoxCollider>().enabled=true;
	GameObject.Find("puansimge1").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("puansimge2").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("puansimge3").GetComponent<SpriteRenderer>().enabled=true;
	GameObject.Find("textpuan2").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("textpuan3").GetComponent<MeshRenderer>().enabled=true;
}
/// <summary>
/// Switches to level selection. It moves the camera to x 0 and switches off every object that
/// EkraniOyunaHazirla turns on, disabling colliders as well as renderers.
/// </summary>
void bolumleriSecEkrani(){
	GameObject.Find("Main Camera").transform.position=new Vector3(0,1f,-30f);
	GameObject.Find("puansimge").GetComponent<SpriteRenderer>().enabled=false;
	GameObject.Find("textgerisayim").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("textpuan").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("ustzemin").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("anasayfa").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("tekrar").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("anasayfa").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("tekrar").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("seskontrol").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("seskontrol").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("puansimge1").GetComponent<SpriteRenderer>().enabled=false;
	GameObject.Find("puansimge2").GetComponent<SpriteRenderer>().enabled=false;
	GameObject.Find("puansimge3").GetComponent<SpriteRenderer>().enabled=false;
	GameObject.Find("textpuan2").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("textpuan3").GetComponent<MeshRenderer>().enabled=false;
}
// Use this for initialization
void Start () {
// The game begins on the level-selection screen, idle in state 0, with 10 points for each cleared
// group.
bolumleriSecEkrani();
drm=0;
puan=10;
}
// Update is called once per frame
void Update () {
	// Each frame runs at most one state, and most states choose the next one, so a single click
	// takes several frames to resolve.
	switch (drm){
		case 250:
			EkraniOyunaHazirla();
			// Parking everything first matters when a smaller level follows a larger one, because
			// a layout only moves back the slots it uses.
			simgelerinyerleri1000();
			// textpuan3 shows the running total stored under toplampuan. PlayerPrefs.GetInt
			// returns 0 when the key is absent.
			GameObject.Find("textpuan3").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("toplampuan").ToString();
			GameObject.Find("script").GetComponent<reklam>().reklam1=1;
			// Each level runs its layout first and then diziyeKodAta with 2 or 3, since dealing
			// needs the slot count. The countdown seconds and the stored ektrapuankatsayisi rise
			// with the level. For example, level 5 has 12 slots in pairs, meaning 6 codes shown
			// twice each, 75 seconds and a factor of 8.
			switch(bolumsec){
				case 1:
					simgelerinyerleri1();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=30;
					PlayerPrefs.SetInt("ektrapuankatsayisi",2);
					break;
				case 2:
					simgelerinyerleri2();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=40;
					PlayerPrefs.SetInt("ektrapuankatsayisi",3);
					break;				
				case 3:
					simgelerinyerleri2();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=45;
					PlayerPrefs.SetInt("ektrapuankatsayisi",4);
					break;
				case 4:
					simgelerinyerleri3();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=60;
					PlayerPrefs.SetInt("ektrapuankatsayisi",6);
					break;
				case 5:
					simgelerinyerleri4();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=75;
					PlayerPrefs.SetInt("ektrapuankatsayisi",8);
					break;
				case 6:
					simgelerinyerleri4();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=120;
					PlayerPrefs.SetInt("ektrapuankatsayisi",10);
					break;
				case 7:
					simgelerinyerleri5();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=150;
					PlayerPrefs.SetInt("ektrapuankatsayisi",12);
					break;
				case 8:
					simgelerinyerleri6();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=165;
					PlayerPrefs.SetInt("ektrapuankatsayisi",14);
					break;
				case 9:
					simgelerinyerleri6();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=180;
					PlayerPrefs.SetInt("ektrapuankatsayisi",17);
					break;
				case 10:
					simgelerinyerleri7();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=180;
					PlayerPrefs.SetInt("ektrapuankatsayisi",20);
					break;
				case 11:
					simgelerinyerleri7();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=195;
					PlayerPrefs.SetInt("ektrapuankatsayisi",23);
					break;
				case 12:
					simgelerinyerleri8();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=240;
					PlayerPrefs.SetInt("ektrapuankatsayisi",26);
					break;
				case 13:
					simgelerinyerleri9();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=300;
					PlayerPrefs.SetInt("ektrapuankatsayisi",30);
					break;
				case 14:
					simgelerinyerleri10();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=360;
					PlayerPrefs.SetInt("ektrapuankatsayisi",35);
					break;
				case 15:
					simgelerinyerleri11();
					diziyeKodAta(2);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=420;
					PlayerPrefs.SetInt("ektrapuankatsayisi",40);
					break;
				case 16:
					simgelerinyerleri12();
					diziyeKodAta(3);
					GameObject.Find("script").GetComponent<gerisayim>().drm=1;
					GameObject.Find("script").GetComponent<gerisayim>().sure=480;
					PlayerPrefs.SetInt("ektrapuankatsayisi",45);
					break;
			}
			// Returning to 0 makes the setup run once. The game then waits for a click to set
			// state 1.
			drm=0;
			break;
		// Records the clicked cover in the first free pick, hides that cover and brings its icon
		// forward.
		case 1:
			switch (ikilimi_uclumu){
				case 2:
					if (secilennesne1==string.Empty){
						secilennesne1=tiklananNesne;
						// Substring(1) drops the leading 'c', so 'c12' gives slot 12.
						secilennesneint1=int.Parse(tiklananNesne.Substring(1));
					}
					else if(secilennesne2==string.Empty){
						secilennesne2=tiklananNesne;
						secilennesneint2=int.Parse(tiklananNesne.Substring(1));
					}
					break;
				case 3:
					if (secilennesne1==string.Empty){
						secilennesne1=tiklananNesne;
						secilennesneint1=int.Parse(tiklananNesne.Substring(1));
					}
					else if(secilennesne2==string.Empty){
						secilennesne2=tiklananNesne;
						secilennesneint2=int.Parse(tiklananNesne.Substring(1));
					}
					else if (secilennesne3==string.Empty){
					secilennesne3=tiklananNesne;
					secilennesneint3=int.Parse(tiklananNesne.Substring(1));
					}
				break;
			}
			// Both the cover's sprite and its collider are turned off. State 50 turns both back on
			// if the group fails.
			GameObject.Find(tiklananNesne).transform.GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find(tiklananNesne).transform.GetComponent<BoxCollider>().enabled=false;
			// Moving the icon 2 units to lower z places it in front of where the cover was.
			GameObject.Find("simge"+tiklananNesne.Substring(1)).transform.position=new Vector3(GameObject.Find("simge"+tiklananNesne.Substring(1)).transform.position.x,GameObject.Find("simge"+tiklananNesne.Substring(1)).transform.position.y,GameObject.Find("simge"+tiklananNesne.Substring(1)).transform.position.z-2f);
			drm++;
			break;
		// Plays a sound for the pick just made: true for a completed match, false for a completed
		// mismatch, and tik for a group still being filled.
		case 2:
			switch(ikilimi_uclumu){
				case 2:
					// For pairs with only one pick, secilennesneint2 is 0 and dizisimgeler[0] is
					// 0, which no drawn code equals. The test fails, secilennesne2 is still empty,
					// and the tik sound plays.
					if(dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint2]){
					GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().Play();
					}
					else if (secilennesne2!=string.Empty){
					GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().Play();
					}
					else{
					GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().Play();
					}
					break;
				case 3:
					// Triples compare codes only on the third pick, so the first two picks always
					// play tik.
					if (secilennesne3!=string.Empty){
						if (dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint2]&&dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint3]){
						GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().Play();
						}
						else{
						GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().Play();
						}
					}
					else{
					GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().Play();
					}
					break;
			}
			drm++;
			break;
		// A full group goes to 333 for the one-second pause. Otherwise drm moves from 3 to 4,
		// state 4 sees the group is still not full and moves to 5, and state 5 returns to idle.
		case 3:
			switch (ikilimi_uclumu){
				case 2:
					if (secilennesne2!=string.Empty){
						drm=333;
					}
					break;
				case 3:
					if (secilennesne3!=string.Empty){
						drm=333;
					}
					break;
			}
			// drm is still 3 only when neither branch above set it to 333.
			if (drm==3){
			drm++;
			}
			break;
		// Zeroes the timer in its own frame so that the pause is measured from this point.
		case 333:
			gecensure=0f;
			drm++;
			break;
		case 334:
			gecensure=gecensure+Time.deltaTime;
			// gecensure collects frame time; once it passes 1 second, the group is judged in state 4.
			if (gecensure>1f){
			drm=4;
			}
			break;
		// This state is reached after the pause with a full group, or straight from state 3 with a
		// partial one. Only a full group goes on to judging in state 10.
		case 4:
			switch (ikilimi_uclumu){
				case 2:
					if (secilennesne2!=string.Empty){
						drm=10;
					}
					break;
				case 3:
					if (secilennesne3!=string.Empty){
						drm=10;
					}
					break;
			}
			if (drm==4){
			drm++;
			}
			break;
		// Ends the handling of a partial group. The picks stay stored, and the next click fills
		// the next free pick.
		case 5:
			drm=0;
			break;	
		// Compares the picked slots' codes. Equal codes clear the group in state 11, and anything
		// else goes to state 50 to turn the icons back.
		case 10:
			switch (ikilimi_uclumu){
				case 2:
					if(dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint2]){
					drm=11;
					}
					else{
					drm=50;
					}
					break;
				case 3:
					if (dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint2]&&dizisimgeler[secilennesneint1]==dizisimgeler[secilennesneint3]){
					drm=11;
					}
					else{
					drm=50;
					}
					break;
			}
			break;
		// Hides matched icons and disables their colliders. Their covers stay off from state 1, so
		// these slots stay empty until the next level reset.
		case 11:
			GameObject.Find("simge"+secilennesneint1.ToString()).transform.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("simge"+secilennesneint1.ToString()).transform.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("simge"+secilennesneint2.ToString()).transform.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("simge"+secilennesneint2.ToString()).transform.GetComponent<BoxCollider>().enabled=false;
			secilennesne1=string.Empty;
			secilennesne2=string.Empty;
			secilennesneint1=0;
			secilennesneint2=0;
			// Only triples use a third pick. For pairs, secilennesne3 stays empty throughout.
			if (ikilimi_uclumu==3){
			 GameObject.Find("simge"+secilennesneint3.ToString()).transform.GetComponent<MeshRenderer>().enabled=false;
			 GameObject.Find("simge"+secilennesneint3.ToString()).transform.GetComponent<BoxCollider>().enabled=false;
			 secilennesne3=string.Empty;
			 secilennesneint3=0;
			}
			// Adds puan to the level score and to the stored running total. For example, with puan
			// 10 and a stored total of 40, the preference becomes 50 and textpuan3 shows 50.
			toplampuan=toplampuan+puan;
			GameObject.Find("textpuan").GetComponent<TextMesh>().text=toplampuan.ToString();
			PlayerPrefs.SetInt("toplampuan",PlayerPrefs.GetInt("toplampuan")+puan);
			GameObject.Find("textpuan3").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("toplampuan").ToString();
			drm=12;
			break;
		// Checks whether any icon in the used slots is still rendered. Matched icons have their
		// MeshRenderer off, so if every one is off, the board is cleared.
		case 12:
			bool simgebit=true;
			for (int sayac=1;sayac<=simgesayisi;sayac++){
				if(GameObject.Find("simge"+sayac.ToString()).transform.GetComponent<MeshRenderer>().enabled==true){
					simgebit=false;
				}
			}
			if(simgebit){
			drm=13;
			}else{
			drm=0;
			}
			break;
		// Sets the gerisayim component's drm to 100 and moves to 14. State 14 has no case, so this
		// class stays idle until drm is set again from outside.
		case 13:
			GameObject.Find("script").GetComponent<gerisayim>().drm=100;
			drm++;
			break;
		// Turns a failed group back face down. Each icon returns to its earlier z by adding 2,
		// each cover is shown and clickable again, and all picks are cleared so the next click
		// starts a new group.
		case 50:
			GameObject.Find("simge"+secilennesne1.Substring(1)).transform.position=new Vector3(GameObject.Find("simge"+secilennesne1.Substring(1)).transform.position.x,GameObject.Find("simge"+secilennesne1.Substring(1)).transform.position.y,GameObject.Find("simge"+secilennesne1.Substring(1)).transform.position.z+2f);
			GameObject.Find("simge"+secilennesne2.Substring(1)).transform.position=new Vector3(GameObject.Find("simge"+secilennesne2.Substring(1)).transform.position.x,GameObject.Find("simge"+secilennesne2.Substring(1)).transform.position.y,GameObject.Find("simge"+secilennesne2.Substring(1)).transform.position.z+2f);
			GameObject.Find(secilennesne1).transform.GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find(secilennesne1).transform.GetComponent<BoxCollider>().enabled=true;
			GameObject.Find(secilennesne2).transform.GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find(secilennesne2).transform.GetComponent<BoxCollider>().enabled=true;
			secilennesne1=string.Empty;
			secilennesne2=string.Empty;
			secilennesneint1=0;
			secilennesneint2=0;
			if (ikilimi_uclumu==3){
				GameObject.Find(secilennesne3).transform.GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find(secilennesne3).transform.GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("simge"+secilennesne3.Substring(1)).transform.position=new Vector3(GameObject.Find("simge"+secilennesne3.Substring(1)).transform.position.x,GameObject.Find("simge"+secilennesne3.Substring(1)).transform.position.y,GameObject.Find("simge"+secilennesne3.Substring(1)).transform.position.z+2f);
			secilennesne3=string.Empty;
			secilennesneint3=0;
			}
			// Back to idle, ready for the first pick of a new group.
			drm=0;
			break;
	}
}
}
