/*
 * Describes an extra button tied to a detail entity. It holds a label, an optional confirmation
 * text, a URL and icon, whether a row must be selected first, and the width, height or maximised
 * state of a window.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// A plain class with no base type, no serialization attribute and no validation. Every
    /// property starts null, false or 0 until assigned.
    /// </summary>
    public class SubCustomButton
    {
        private string _dataEntityName;
        private string _buttonName;
        private string _confirmInfo;
        private string _url;
        private string _icon;
        /// <summary>
        /// Defaults to false, so no selected row is required unless this is set.
        /// </summary>
        private bool _mustSelectRow;
        /// <summary>
        /// Width and height are ints with no range check, and a new button has both at 0.
        /// </summary>
        private int _windowWidth;
        private int _windowHeight;
        /// <summary>
        /// Stored apart from WindowWidth and WindowHeight, so setting it leaves those values
        /// unchanged.
        /// </summary>
        private bool _windowIsMax;

        /// <summary>
        /// 明细实体Code
        /// </summary>
        public string DataEntityName
        {
            get { return _dataEntityName; }
            set { _dataEntityName = value; }
        }

        /// <summary>
        /// 按钮名称
        /// </summary>
        public string ButtonName
        {
            get { return _buttonName; }
            set { _buttonName = value; }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string ConfirmInfo
        {
            get { return _confirmInfo; }
            set { _confirmInfo = value; }
        }

        /// <summary>
        /// url
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Icon
        /// </summary>
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// 是否必须选择一行
        /// </summary>
        public bool MustSelectRow
        {
            get { return _mustSelectRow; }
            set { _mustSelectRow = value; }
        }

        /// <summary>
        /// 窗口宽度
        /// </summary>
        public int WindowWidth
        {
            get { return _windowWidth; }
            set { _windowWidth = value; }
        }

        /// <summary>
        /// 窗口高度
        /// </summary>
        public int WindowHeight
        {
            get { return _windowHeight; }
            set { _windowHeight = value; }
        }

        /// <summary>
        /// 窗口是否最大化
        /// </summary>
        public bool WindowIsMax
        {
            get { return _windowIsMax; }
            set { _windowIsMax = value; }
        }
    }
}
