/*
 * Serializable wrapper holding the whole array of localization key/value entries.
 */
using UnityEngine;
using System;

[Serializable]
public class LocalizationData  {


    public LocalizationItem[] items;
}
