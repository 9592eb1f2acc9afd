/*
 * Shows the title, details and sprite of one gallery item and lets the user share or enlarge it.
 * SetContent must run before Share, which reads the stored content's imageName. Share logs an
 * analytics event, then starts a coroutine that reads the image from streaming assets through
 * UnityWebRequest, writes its bytes into a folder under persistent data and hands that copy's path
 * to the share plugin. Fullscreen passes the sprite currently shown here to the fullscreen
 * controller.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Firebase.Analytics;

public class SelectedImageController : MonoBehaviour
{
    [SerializeField] private Button closeButton;
    [SerializeField] private Image selectedImage;
    [SerializeField] private Text titleText;
    [SerializeField] private Text detailText;
    [SerializeField] private Button shareButton;
    [SerializeField] private Button openFullscreenButton;
    [SerializeField] private FullscreenImageController fullscreenImageController;

    private GalleryContent galleryContent;

    void Start()
    {
        closeButton.onClick.AddListener(Close);
        shareButton.onClick.AddListener(Share);
        openFullscreenButton.onClick.AddListener(Fullscreen);
    }

    /// <summary>
    /// The sprite is taken from the passed Image rather than loaded from the content, so this panel
    /// shows whatever that Image currently displays.
    /// </summary>
    public void SetContent(GalleryContent content, Image image)
    {
        galleryContent = content;
        selectedImage.sprite = image.sprite;
        titleText.text = content.title;
        detailText.text = content.details;
    }

    private void Close()
    {
        this.gameObject.SetActive(false);
    }

    private void Share()
    {
        FirebaseAnalytics.LogEvent("Gallery", "ShareImage", galleryContent.imageName);
        string from = Application.streamingAssetsPath + "/Gallery/" + galleryContent.imageName;
        string to = Application.persistentDataPath + "/ZalreTecGallery/" + galleryContent.imageName;
        Debug.Log(from);
        Debug.Log(to);
        StartCoroutine(MoveFile(from, to));
    }

    private IEnumerator MoveFile(string from, string to)
    {
        UnityWebRequest www = UnityWebRequest.Get(from);
        yield return www.SendWebRequest();

        Debug.Log(www.downloadHandler.data);
        Debug.Log(to);

        // CreateDirectory does nothing when the folder already exists, so repeated shares reuse
        // it.
        System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/ZalreTecGallery/");
        Debug.Log("Create Directory");
        // WriteAllBytes replaces any earlier copy of the same image name.
        System.IO.File.WriteAllBytes(to, www.downloadHandler.data);

        GJSharePlugin._shareURL(to);
    }

    private void Fullscreen()
    {
        fullscreenImageController.setImage(selectedImage.sprite);
    }
}
