/*
 * An empty behaviour; Start and Update do nothing.
 */
using UnityEngine;

public class aramenu : MonoBehaviour
{
public void Start () {

}

public void Update () {

}
}
