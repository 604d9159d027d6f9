/*
 * Shows one player's row in the war statistics with an MVP marker, a hero square, a name, and
 * power and kill bars. ShowData activates the row and resets it to empty values: marker hidden,
 * name blank, and both bars and counts at 0.
 */
using UnityEngine;

namespace DorneLix.UI
{
public class GuildWarsStatisticsPlayerDetail : MonoBehaviour
{
    public GameObject mvp;
    public Transform heroHoder;
    public UILabel heroName;
    public UISlider power;
    public UILabel powerLabel;
    public UISlider kill;
    public UILabel killNum;
    
    GridMainHeroSquare mainHero;
    /// <summary>
    /// Creates the hero square under heroHoder only once.
    /// </summary>
    public void CloneHeroMain(GameObject go)
    {
        if (mainHero == null)
        {
            mainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
        }
    }

    public void ShowData()
    {
        gameObject.SetActive(true);

        mvp.gameObject.SetActive(false);
        heroName.text = string.Empty;
        power.value = 0;
        powerLabel.text = "0";
        kill.value = 0;
        killNum.text = "0";
    }



}
}
