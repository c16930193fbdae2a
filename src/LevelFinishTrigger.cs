/*
 * Ends the level when a collider named "BikeCollisionBody" enters this trigger, skipping it once
 * the matching completed flag is set. In editor mode it also reactivates the bike, and during
 * tutorial help it advances the help step instead of completing.
 */
using UnityEngine;

public class LevelFinishTrigger : MonoBehaviour {
	
	public bool isEditor;
	void Start () {}
	
	void OnTriggerEnter2D (Collider2D colInfo) {
		
		if(isEditor){
			if(colInfo.name == "BikeCollisionBody" && !LevelEditorController.isLevelCompleted){
				BikeUpgrade.Instance.Bike.gameObject.SetActive (true);
				if(Tutorialhelp.Obj && Tutorialhelp.HelpMode){
					Tutorialhelp.Helpcount++;
					Tutorialhelp.Obj.Nexthelp();
				}
				else{
					LevelEditorController.NotifyLevelComplete (transform.position);
				}
			}

		}else {
			// Outside the editor, a collider tagged "Opponent" with the same name never finishes
			// the level.
			if(colInfo.name == "BikeCollisionBody" && colInfo.tag != "Opponent" && !GameController.isLevelCompleted){
				GameController.NotifyLevelComplete (transform.position);
			}
		}
	}
}
