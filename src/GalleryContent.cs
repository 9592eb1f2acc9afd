/// <summary>
/// Carries the image file name, title and details that Program passes to SetContent as one object.
/// </summary>
public class GalleryContent
{
    public string title;
    public string details;
    public string imageName;
}
