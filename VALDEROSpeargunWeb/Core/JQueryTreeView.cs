namespace VALDERO.Speargun.Web.Core {
    using System;
    using System.Web.Mvc;

    /// <summary>
    /// Summary description for JQueryTreeView
    /// </summary>
    public class JQueryTreeView {
        /// <summary>
        /// ThemeName starts as "default". TreeId, TreeController and Rules stay at their type
        /// defaults until set.
        /// </summary>
        public JQueryTreeView() {
            this.ThemeName = "default";
        }

        /// <summary>
        /// 自ClientID（同一画面で複数引用する場合必須）
        /// </summary>
        public Guid TreeId { get; set; }
        
        /// <summary>
        /// ツリーのデータを貰うプロクシコントローラ
        /// </summary>
        public string TreeController { get; set; }

        /// <summary>
        /// 引用者方法を定義
        /// </summary>
        public JQueryTreeViewRule Rules { get; set; }

        /// <summary>
        /// 表示テーマ
        /// </summary>
        public string ThemeName { get; set; }

    }
}
