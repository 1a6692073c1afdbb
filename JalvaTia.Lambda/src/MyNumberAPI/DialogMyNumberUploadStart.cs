/*
 * Shows a confirmation step before My Number data is uploaded to the member site or downloaded to
 * local storage; the dialog's wording and layout are chosen from three values stored by the
 * constructor. When the form loads, it first adds a product-specific control to the tax-item
 * panel, then branches on menu and mode to set the label texts, the title and which panels are
 * visible. OK and Cancel close the dialog through the DialogResult values set in the designer.
 */
using System;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public partial class DialogMyNumberUploadStart : Form
    {
        /// <summary>
        /// Source of the product type, of the "X_DataID" field tested in Load, and of the data
        /// handed to the product control.
        /// </summary>
        DataManager _dataManager;

        /// <summary>
        /// Together with _mode, selects the branch in Load; combinations with no case keep the
        /// designer's texts and panel layout.
        /// </summary>
        menuType _menu;

        modeType _mode;

        /// <summary>
        /// Defaults to false. In MNUMIN upload it picks the first-registration text and shows the
        /// red notice panel. In MNUMSE download it picks the storage-change wording over the plain
        /// download wording.
        /// </summary>
        bool _IsFirst;


        /// <summary>
        /// Only stores the arguments; all layout work happens in the Load handler.
        /// </summary>
        public DialogMyNumberUploadStart(DataManager dataManager_, menuType menu_, modeType mode_, bool IsFirst_ = false)
        {
            InitializeComponent();
            _dataManager = dataManager_;

            _menu = menu_;
            _mode = mode_;
            _IsFirst = IsFirst_;
        }


        private void DialogMyNumberUploadStart_Load(object sender, EventArgs e)
        {
            buttonOK.Visible = true;
            buttonOK.Text = "&OK";
            buttonCancel.Visible = true;
            buttonCancel.Text = "キャンセル";

            // Only P_SHOHI fills panelZeimoku; for other products the panel keeps no child
            // control.
            switch (_dataManager.Product)
            {
                case ProductType.P_SHOHI:
                     
                    UserControlMynumberUploadStartShohi uc = new UserControlMynumberUploadStartShohi(_dataManager,_menu, _mode);
                    uc.Dock = DockStyle.Fill;
                    panelZeimoku.Controls.Add(uc);

                    break;

                default:
                    break;

            }

            switch (_menu)
            {
                case menuType.MNUMIN:

                    switch (_mode)
                    {
                        case modeType.upload:

                            //マイナンバー登録の初回
                            if (_IsFirst)
                            {
                                labelCloud1.Text = "魔法陣会員サイト（クラウド）にマイナンバーを登録するにあたって、まず次の画面に入力されている\r\n情報（氏名／フリガナ／住所／生年月日）を魔法陣会員サイトにアップロードします。";
                                // All three cloud panels are docked Top, so they stack under the
                                // title in the designer's order (Cloud1, tax panel, Cloud2).
                                // panelCommonLocal is docked Fill, so it is hidden here to keep it
                                // from taking the remaining space.
                                panelCommonCloud1.Visible = panelCommonCloud2.Visible = panelZeimoku.Visible = true;
                                panelCommonLocal.Visible = false;
                                panelCommonCloud1.Dock = panelZeimoku.Dock = panelCommonCloud2.Dock = DockStyle.Top;

                                titleLabel.Text = this.Text = "クラウド設定";
                            }
                            else
                            {
                                labelCloud1.Text = "前回アップロード時から、次の画面に入力されている氏名や住所、生年月日が更新されています。\r\n更新されている内容を魔法陣会員サイト（クラウド）にアップロードします。";
                                panelCommonCloud1.Visible = panelZeimoku.Visible = true;
                                // On later uploads the red registration notice is hidden along
                                // with the local panel.
                                panelCommonCloud2.Visible = panelCommonLocal.Visible = false;
                                panelCommonCloud1.Dock = panelZeimoku.Dock = DockStyle.Top;
                                titleLabel.Text = this.Text = "データのアップロード";

                            }

                            break;

                        default:
                            break;
                    }
                    
                    break;

                case menuType.MNUMSE:

                    switch (_mode)
                    {
                        case modeType.upload:

                            // An empty X_DataID selects the first-save wording. Otherwise the text
                            // lists more items to upload, including the My Number and the deletion
                            // date.
                            if ( _dataManager["X_DataID"].S == "")
                            {
                                labelCloud1.Text = "マイナンバーを魔法陣会員サイト（クラウド）に保存するにあたって、まず氏名や住所、生年月日を\r\n魔法陣会員サイトにアップロードします。";
                            }
                            else
                            {
                                labelCloud1.Text = "マイナンバーの保存先を魔法陣会員サイト（クラウド）に変更するにあたり、次の画面に入力されている\r\n情報（氏名／フリガナ／住所／生年月日／マイナンバー／削除予定日）を魔法陣会員サイトにアップロード\r\nします。";

                            }

                            panelCommonCloud1.Visible = panelCommonCloud2.Visible = panelZeimoku.Visible = true;
                            panelCommonLocal.Visible = false;
                            panelCommonCloud1.Dock = panelZeimoku.Dock = panelCommonCloud2.Dock = DockStyle.Top;

                            titleLabel.Text = this.Text = "マイナンバーの保存先変更";
                            break;

                        case modeType.download:
                            // Download hides every cloud panel and shows only the Fill-docked
                            // local panel between the title and the buttons.
                            panelCommonCloud1.Visible = panelCommonCloud2.Visible = panelZeimoku.Visible = false;
                            panelCommonLocal.Visible = true;
                            
                            if (_IsFirst)
                            {
                                if (_dataManager["X_DataID"].S == "")
                                {
                                    labelLocal1.Text = "このデータのマイナンバーの保存先を「ローカル」に変更します。\r\n\r\n※ローカルとは･･･\r\n　現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。";
                                }
                                else
                                {
                                    // The folder path is read from the MynumberConfigManager
                                    // instance each time the form loads, so the text shows the
                                    // setting current at that moment.
                                    labelLocal1.Text
                                        = "このデータのマイナンバーの保存先を「ローカル」に変更します。\r\n※ローカルとは、現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。"
                                        + "\r\n\r\n「OK」ボタンを押すと、魔法陣会員サイトからマイナンバーなどのデータを下記フォルダにダウン\r\nロードします。"
                                        + "\r\n\r\n【保存先フォルダ】\r\n　" + MynumberConfigManager.GetInstance().Setting.DataDirectory;
                                }

                                titleLabel.Text = this.Text = "マイナンバーの保存先変更";
                            }
                            else
                            {
                                // Non-first downloads always name the target folder, whatever
                                // X_DataID holds.
                                labelLocal1.Text = "下記フォルダに、魔法陣会員サイトからマイナンバーなどのデータをダウンロードします。\r\n\r\n【保存先フォルダ】\r\n　" + MynumberConfigManager.GetInstance().Setting.DataDirectory;

                                titleLabel.Text = this.Text = "データのダウンロード";

                            }

                            break;

                        default:
                            break;
                    }

                    break;

               
                default:
                    break;
            }


        }
    }
}
