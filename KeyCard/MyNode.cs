using System.Windows.Forms;

namespace GALLALIA.CustomControl
{
    /// <summary>
    /// Tree node carrying a numeric code and a code name; the code name starts as the node text.
    /// </summary>
    public class MyNode : TreeNode
    {
        public int myCode;
        public string myCodeName;

        public MyNode(string text, int code) : base(text)
        {
            myCode = code;
            myCodeName = text;
        }
    }
}
