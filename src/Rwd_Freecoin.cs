/*
 * Button handler that asks the Admob_scripts component on the active object named "Admob_DnD" to
 * show a rewarded video.
 */
using UnityEngine;
using UIAddons;

public class Rwd_Freecoin : MonoBehaviour {
		
		public void OnClickFreeRwd(){
			
			print("click on the reward...");
			ShowAdmobRewardedWid ();
		}
		
		
		private void ShowAdmobRewardedWid() {
			GameObject.Find ("Admob_DnD").GetComponent<Admob_scripts> ().ShowRewardedVid_Admob ();
		}
			

}
