/*
 * Opens the workshop by activating the Workshop object, which must be assigned first.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public bool IgnoreInput;
    public GameObject Workshop;

    public void GotoWorkshop() { Workshop.SetActive(true); }
}
