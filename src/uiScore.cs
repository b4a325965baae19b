/*
 * Holds references to two Text fields, txtNickName and txtScore.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiScore : MonoBehaviour
{
    public Text txtNickName;
    public Text txtScore;
}
