/*
 * Describes a custom button with a URL: its label, an optional confirmation message, its icon, and
 * whether a list row must be selected first. It also holds the size and behaviour of its window
 * and a trigger ID. The class only stores these settings; nothing here validates the URL or ties
 * the flags together.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 自訂按鈕(含URL)
    /// </summary>
    public class CustomButton
    {
        private string _buttonName;         // 呈現名稱
        private string _confirmInfo;        // 執行前確認訊息
        private string _url;                // 網址
        private string _icon;               // 型態/圖檔
        private bool _mustSelectRow;        // 列表執行時必須要有選取
        /// <summary>
        /// Width and height default to 0 and accept any int; no range is enforced.
        /// </summary>
        private int _windowWidth;           // 視窗寬度
        private int _windowHeight;          // 視窗高度
        /// <summary>
        /// Kept apart from the width and height, which stay stored when this flag is true.
        /// </summary>
        private bool _windowIsMax;          // 視窗直接最大化
        private bool _windowSelfClose;      // 自動關閉
        private bool _refreshParent;        // 更新Parent window/frame
        private bool _onCompleteOpenCard;   // 執行完成時打開所執行的東西()

        public string ButtonName
        {
            get { return _buttonName; }
            set { _buttonName = value; }
        }
        public string ConfirmInfo
        {
            get { return _confirmInfo; }
            set { _confirmInfo = value; }
        }
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public bool MustSelectRow
        {
            get { return _mustSelectRow; }
            set { _mustSelectRow = value; }
        }
        public int WindowWidth
        {
            get { return _windowWidth; }
            set { _windowWidth = value; }
        }
        public int WindowHeight
        {
            get { return _windowHeight; }
            set { _windowHeight = value; }
        }
        public bool WindowIsMax
        {
            get { return _windowIsMax; }
            set { _windowIsMax = value; }
        }
        public bool WindowSelfClose
        {
            get { return _windowSelfClose; }
            set { _windowSelfClose = value; }
        }
        public bool RefreshParent
        {
            get { return _refreshParent; }
            set { _refreshParent = value; }
        }
        public bool OnCompleteOpenCard
        {
            get { return _onCompleteOpenCard; }
            set { _onCompleteOpenCard = value; }
        }
        /// <summary>
        /// Starts null, and nothing links it to Url.
        /// </summary>
        public string TriggerID { get; set; }
    }
}
