/*
 * A fullscreen overlay that activates itself showing the sprite given to setImage, and deactivates
 * itself again when its close button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class FullscreenImageController : MonoBehaviour
{
    [SerializeField] private Button closeButton;
    [SerializeField] private Image image;

    void Start()
    {
        closeButton.onClick.AddListener(Close);
    }

    public void setImage(Sprite sprite)
    {
        this.gameObject.SetActive(true);
        image.sprite = sprite;
    }

    private void Close()
    {
        this.gameObject.SetActive(false);
    }
}
