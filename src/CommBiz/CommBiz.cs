using System;
using System.Drawing;
using Zalrilia.Apis.CommBiz.DataModel;

namespace Zalrilia.Apis.CommBiz
{
    /// <summary>
    /// Parameters of the running client.
    /// </summary>
    public static class ApplicationParamater
    {
        private static PointF m_ScaleUI = new PointF(1f, 1f);

        /// <summary>
        /// Scale of the UI against 96 dpi.
        /// </summary>
        public static PointF ScaleUI
        {
            get { return m_ScaleUI; }
            set { m_ScaleUI = value; }
        }
    }

    /// <summary>
    /// Links the windows of the client; tells them when the quote groups' config changed.
    /// </summary>
    public static class LinkerManager
    {
        /// <summary>
        /// Raised by the client when the quote groups' config changed.
        /// </summary>
#pragma warning disable 67
        public static event EventHandler<GoodsGroupConfigEventArgs> GoodsGroupConfigUp;
#pragma warning restore 67
    }
}

namespace Zalrilia.Apis.CommBiz.DataModel
{
    public class GoodsGroupConfigEventArgs : EventArgs
    {
    }
}
