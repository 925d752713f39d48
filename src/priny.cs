/*
 * Wires a button so a click sends the input field's text to SmartPrinter.PrintDocument, with
 * headerDirector as the second argument. The listener is added in OnEnable each time the component
 * is enabled, and nothing here removes it.
 */
using UnityEngine;
using SmartDLL;
using UnityEngine.UI;
using System;

public class priny : MonoBehaviour {

    public Button printButton;
    public InputField textinput;
 


    public String headerDirector;
    public SmartPrinter smartPrinter = new SmartPrinter();

    private void OnEnable()
    {
        printButton.onClick.AddListener(() => { PrintDocument(); });
    }

    private void PrintDocument()
    {
       

        smartPrinter.PrintDocument(textinput.text,headerDirector);

    }



    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
