/*
 * Shows a store screen whose GUITexture insets are rescaled at start from the reference
 * ScreenWidth by ScreenHeight to the real screen. Releasing a left click over the close button
 * loads the Menu scene.
 */
using UnityEngine;


public class StorePage : MonoBehaviour {
    public GUITexture bg;
    public GUITexture shade;
    public GUITexture closeBtn;
    float DivideX;
    float DivideY;
    float DivideWidth;
    float DivideHeight;
    public float ScreenWidth;
    public float ScreenHeight;
	public GUITexture[] allTextures;
 
	// Use this for initialization
	void Start () {
        bg.pixelInset = new Rect(0, 0, Screen.width,Screen.height);
        shade.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		// Must be filled before SetUIResolution, which rescales every GUITexture in this array,
		// found on this object or its children.
		allTextures = transform.GetComponentsInChildren<GUITexture>();
		SetUIResolution ();
	}

    void LoadMenu() {
        Application.LoadLevel("Menu");
    }

    void LoadCarSel()
    {
        Application.LoadLevel("carSelection");
    }

    void MouseClicked(Vector3 pos)
    {
        if (closeBtn.GetScreenRect().Contains(pos)) {
            LoadMenu();
        }

       
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            MouseClicked(Input.mousePosition);
        }
    }
  

 
	void SetUIResolution()
	{

		foreach (GUITexture tex  in allTextures) 
		{
			print (tex);
			// Each inset value v ends as v times the screen size over the reference size. With a
			// reference of 1024, x of 512 and Screen.width of 800, DivideX is 2 and x becomes 400.
			// A zero inset gives an infinite divisor and stays zero.
			DivideX = ScreenWidth / tex.pixelInset.x;
			DivideY = ScreenHeight / tex.pixelInset.y; 
			DivideWidth = ScreenWidth / tex.pixelInset.width;
			DivideHeight = ScreenHeight / tex.pixelInset.height;
			
			tex.pixelInset = new Rect( (Screen.width / DivideX), (Screen.height / DivideY)
			                          , (Screen.width / DivideWidth), (Screen.height / DivideHeight));
			
			
			
		}
	}
}
