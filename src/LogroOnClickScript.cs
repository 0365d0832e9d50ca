/*
 * Grants achievement ID on the first click seen by Interaction; doOnce blocks every later grant.
 */
using UnityEngine;

public class LogroOnClickScript : MonoBehaviour
{
    public LogrosController logros;
    public InputManager input;
    public int ID;
    bool doOnce;
    private void Interaction()
    {
        if(!doOnce && input.clickOnce){
            logros.NuevoLogro(ID);
            doOnce = true;
        }
    }
}
