// Stand-in for TextMesh Pro: a label shows its text on the console.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public void SetText(string text, bool syncTextInputBox)
        {
            // Only prints here; TextMesh Pro sets the label text.
            System.Console.WriteLine(text);
        }
    }
}
