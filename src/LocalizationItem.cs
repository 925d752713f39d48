/*
 * Serializable pair linking one localization key to its text value.
 */
using UnityEngine;
using System;

[Serializable]
public class LocalizationItem  {


    public string key;
    public String value;
}
