/*
 * Builds a message dialog in OnLoad from properties set beforehand: an optional system icon, the
 * main text, an optional read-only detail box, an optional checkbox, and a right-aligned row of
 * buttons in list order. Each button keeps its ID in Tag, and a click records that ID and sets
 * DialogResult.OK. When no click was recorded, Result falls back to CancelButtonID and then to "".
 * NewMessageBase sets TopMost and the title-bar box before the base layout runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// MessageManager が表示するメッセージボックス。
    /// ボタンは Button の順に並び、押されたボタンのIDが Result に入る。
    /// 閉じるボタン（×）で閉じた場合は CancelButtonID が Result になる。
    /// </summary>
    public class MessageBase : Form
    {
        private List<MessageButton> button = new List<MessageButton>();
        private CheckBox checkBox;
        /// <summary>
        /// Stays null until a button is clicked, which is what lets Result fall back.
        /// </summary>
        private string result;
        private bool isCheck;

        public string ID { get; set; }
        public string Title { get; set; }
        public string MessageMain { get; set; }
        public string MessageDetail { get; set; }
        public MessageIconType IconType { get; set; }
        public string AcceptButtonID { get; set; }
        public string CancelButtonID { get; set; }
        public string CheckBoxText { get; set; }
        /// <summary>
        /// Detail text is shown by default whenever it is non-empty.
        /// </summary>
        public bool IsDetailMessageDisp { get; set; } = true;
        public bool IsShowTooltip { get; set; }

        /// <summary>
        /// 表示するボタン（表示順）
        /// </summary>
        public List<MessageButton> Button
        {
            get { return button; }
            // A null assignment becomes an empty list, so OnLoad's loop still runs and shows no
            // buttons.
            set { button = value ?? new List<MessageButton>(); }
        }

        /// <summary>
        /// チェックボックスの状態（表示前に設定すると初期状態になる）
        /// </summary>
        public bool IsCheck
        {
            // Before load the field holds the value; once the checkbox exists it is read and
            // written directly, so setting it before or after load both work.
            get { return checkBox != null ? checkBox.Checked : isCheck; }
            set { isCheck = value; if (checkBox != null) checkBox.Checked = value; }
        }

        /// <summary>
        /// 押されたボタンのID
        /// </summary>
        public string Result
        {
            // For example, if the dialog is closed with × and CancelButtonID is "No", Result is
            // "No"; with neither set it is "".
            get { return result ?? CancelButtonID ?? ""; }
        }

        public MessageBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // GrowAndShrink lets the form fit the panel built in OnLoad instead of a fixed size.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = Title;
            ToolTip toolTip = new ToolTip();
            // The tooltip belongs to no container, so it is disposed together with the form.
            Disposed += delegate { toolTip.Dispose(); };

            // Column 0 holds the icon and column 1 the texts; row counts the content rows added
            // below the message.
            TableLayoutPanel panel = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            Icon icon = GetIcon(IconType);
            if (icon != null) panel.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) }, 0, 0);
            // A maximum width of 520 with height 0 wraps long messages at 520 pixels and leaves
            // the height unlimited.
            panel.Controls.Add(new Label { Text = MessageMain, AutoSize = true, MaximumSize = new Size(520, 0), Margin = new Padding(0, 8, 0, 12) }, 1, 0);

            int row = 1;
            if (IsDetailMessageDisp && !string.IsNullOrEmpty(MessageDetail))
            {
                // Line breaks are normalized by turning CRLF into LF and then every LF into CRLF,
                // so lone LFs break lines in the TextBox. For example, "a\nb\r\nc" becomes
                // "a\r\nb\r\nc".
                TextBox detail = new TextBox { Text = MessageDetail.Replace("\r\n", "\n").Replace("\n", "\r\n"), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Width = 520, Height = 90, TabStop = false };
                panel.Controls.Add(detail, 1, row++);
            }
            if (!string.IsNullOrEmpty(CheckBoxText))
            {
                // Starting from isCheck shows a value set before load.
                checkBox = new CheckBox { Text = CheckBoxText, AutoSize = true, Checked = isCheck };
                panel.Controls.Add(checkBox, 1, row++);
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right, Margin = new Padding(0, 12, 0, 0) };
            foreach (MessageButton mb in button)
            {
                System.Windows.Forms.Button b = new System.Windows.Forms.Button { Text = mb.Text, Tag = mb.ID, AutoSize = true, MinimumSize = new Size(90, 28) };
                b.Click += delegate (object sender, EventArgs args)
                {
                    // The ID is read from the clicked control's Tag, so each handler returns its
                    // own button's ID.
                    result = (string)((Control)sender).Tag;
                    DialogResult = DialogResult.OK;
                };
                if (IsShowTooltip && !string.IsNullOrEmpty(mb.Tooltip)) toolTip.SetToolTip(b, mb.Tooltip);
                // If several buttons share the ID, the last one assigned becomes the accept (or
                // cancel) button.
                if (mb.ID == AcceptButtonID) AcceptButton = b;
                if (mb.ID == CancelButtonID) CancelButton = b;
                buttons.Controls.Add(b);
            }
            // The button row goes below the last content row and spans both columns.
            panel.Controls.Add(buttons, 0, row);
            panel.SetColumnSpan(buttons, 2);
            Controls.Add(panel);
            // Focus starts on the accept button when one matched.
            if (AcceptButton != null) ActiveControl = (Control)AcceptButton;
            // Calling the base last raises the Load event after all controls exist.
            base.OnLoad(e);
        }

        private static Icon GetIcon(MessageIconType iconType_)
        {
            switch (iconType_)
            {
                case MessageIconType.エラー: return SystemIcons.Error;
                case MessageIconType.警告: return SystemIcons.Warning;
                case MessageIconType.情報: return SystemIcons.Information;
                case MessageIconType.疑問符: return SystemIcons.Question;
                // Any other type shows no icon, and the message still sits in column 1.
                default: return null;
            }
        }
    }

    /// <summary>
    /// 最前面表示と閉じるボタンの有無を選べるメッセージボックス（MessageManager.HMessageShow）
    /// </summary>
    public class NewMessageBase : MessageBase
    {
        public bool IsTopMost { get; set; }

        /// <summary>
        /// デフォルト以外は閉じるボタン（×）を出さない
        /// </summary>
        public MessageFormType IsMessageFormType { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Both settings are applied before base.OnLoad builds the layout and raises Load.
            TopMost = IsTopMost;
            // Only the default form type keeps the title-bar control box.
            ControlBox = IsMessageFormType == MessageFormType.デフォルト;
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// MessageManager のデザイナ
    /// </summary>
    public class MessageManagerDesigner : System.ComponentModel.Design.ComponentDesigner
    {
    }
}
