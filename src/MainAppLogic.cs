using UnityEngine;
using UnityEngine.UI;

public class MainAppLogic : MonoBehaviour
{
    public GameObject Cube;
    public Image Background;

    public Button CR;
    public Button CG;
    public Button CB;
    public Button BR;
    public Button BG;
    public Button BB;

    public Button BackButton;

    /// <summary>
    /// Set once in Start and written by the cube color lambdas, so those lambdas rely on Start
    /// having passed the null check.
    /// </summary>
    private Material CubeMat;

    public Color red = Color.red;
    public Color green = Color.green;
    public Color blue = Color.blue;

    void Start()
    {
        // If any one reference is unassigned, nothing is wired up and every button stays inert,
        // not just the missing one.
        if (Cube == null || Background == null ||
            CR == null || CG == null || CB == null ||
            BR == null || BG == null || BB == null || BackButton == null)
            return;

        // Reading material gives this renderer its own material instance, so color changes affect
        // only this cube.
        CubeMat = Cube.GetComponent<MeshRenderer>().material;

        // Each lambda reads the color field at click time, so colors changed later still apply.
        CR.onClick.AddListener(() => CubeMat.color = red);
        CG.onClick.AddListener(() => CubeMat.color = green);
        CB.onClick.AddListener(() => CubeMat.color = blue);

        BR.onClick.AddListener(() => Background.color = red);
        BG.onClick.AddListener(() => Background.color = green);
        BB.onClick.AddListener(() => Background.color = blue);

        BackButton.onClick.AddListener(CallAndroidReturn);
    }

    private void CallAndroidReturn()
    {
        // On any other platform the back button does nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            // The using blocks release the Java-side references once the call returns.
            using (AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            using (AndroidJavaObject activity = up.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                activity.Call("ReturnAPP");
            }
        }
    }

    void Update() { }
}
