using UnityEngine;
using UnityEngine.UI;

public class TeamNode : MonoBehaviour {
    [HideInInspector]
    public TeamDefinition teamDefinition;

    public Text labelName;
    public Image logo;
    public Text stats;
    public Text locked;

    public bool isNodeLocked;

    private void Start() {
        // Without a definition the node keeps its scene setup and SetLocked is never called here.
        if(teamDefinition == null) return;

        // Renames the GameObject to the team name.
        name = teamDefinition.nameTeam;

        labelName.text = teamDefinition.nameTeam.ToUpper();
        logo.sprite = teamDefinition.logo;
        stats.text = string.Format("Goal:{0}  Offense:{1}  Defense:{2}", teamDefinition.goal, teamDefinition.offense, teamDefinition.defense);

        SetLocked(isNodeLocked);
    }

    public void SetLocked(bool showLocked) {
        // Locked shows the lock text and team name and hides logo and stats; unlocked does the
        // reverse.
        locked.gameObject.SetActive(showLocked);
        labelName.gameObject.SetActive(showLocked);
        logo.gameObject.SetActive(!showLocked);
        stats.gameObject.SetActive(!showLocked);

        // Keeps isNodeLocked in step with the state last shown.
        if(isNodeLocked != showLocked) {
            isNodeLocked = showLocked;
        }

        // With no logo sprite, the name label stays visible in both states.
        if(logo.GetComponent<Image>().sprite == null) {
            labelName.gameObject.SetActive(true);
        }
    }

    private void Update() {

    }
}
