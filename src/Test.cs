/*
 * Serializable data holder for a name, surname and height.
 */
using UnityEngine;

[System.Serializable]
public class Test
{
    public string name;
    public string surname;
    public float height;
}
