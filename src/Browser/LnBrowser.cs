using System;
using System.ComponentModel;
using System.Windows.Forms;
using Miderel.Ctrl;

namespace Miderel.Browser
{
    /// <summary>
    /// 设计视图中的浏览器：记住所在的卡片，打开新窗口的请求转为StartNewWindow事件
    /// </summary>
    class LnBrowser : WebBrowser
    {
        public CtrlExploreCard Card;

        public event EventHandler<NavigatingEventArgs> StartNewWindow;

        protected override void OnNewWindow(CancelEventArgs e)
        {
            NavigatingEventArgs args = new NavigatingEventArgs();
            if (StartNewWindow != null)
            {
                StartNewWindow(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnNewWindow(e);
        }
    }

    /// <summary>
    /// 新窗口导航的参数
    /// </summary>
    class NavigatingEventArgs : CancelEventArgs
    {
    }
}
