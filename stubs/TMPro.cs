// Stand-in for TextMesh Pro: with no screen here, a label shows its text as a line on the console.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public void SetText(string text, bool syncTextInputBox)
        {
            System.Console.WriteLine(text);
        }
    }
}
