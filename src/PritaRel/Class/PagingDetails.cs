/*
 * Holds one paging entry's display data in four plain get/set properties: a string value, an
 * integer, and visibility flags for a link button and a label. Each property reads and writes its
 * own private field with no checks or side effects.
 */
namespace PritaRel.Class
{
    public class PagingDetails
    {
        private string displayValue;
        /// <summary>
        /// Backs intDisplayName and is an int, so it holds a number rather than text.
        /// </summary>
        private int displayName;
        private bool linkbuttonVisible;
        private bool labelVisible;
        public string strValue
        {
            get
            {
                return displayValue;
            }
            set
            {
                displayValue = value;
            }
        }
        public int intDisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }
        public bool isLinkbuttonVisible
        {
            get
            {
                return linkbuttonVisible;
            }
            set
            {
                linkbuttonVisible = value;
            }
        }
        public bool isLabelVisible
        {
            get
            {
                return labelVisible;
            }
            set
            {
                labelVisible = value;
            }
        }
    }
}
