namespace JalvaTia.Lambda
{
    public partial class FormMainBase : System.Windows.Forms.Form
    {
        #region デザイナで生成されたコード

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));
            this.messageSetting67.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting67.ID = "M71";
            this.messageSetting67.MessageDetail = "データベースエラーが発生しました。\r\nプログラムをすべて終了し、データベース" +
    "エンジンの削除を行い、再度プログラムをインストールして下さい。\r\n\r\nデータベースエ" +
    "ンジンを削除するには過年度版プログラムがインストールされているフォルダ内にある「DB" +
    "Init.exe」というファイルを実行します。";
            this.messageSetting67.MessageMain = "データベースエラー\r\n初期化に失敗しました";
            this.messageSetting67.Title = "データベースエラー";
            this.messageSetting68.AcceptButton = "M01OK";
            this.messageSetting68.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting68.Button")));
            this.messageSetting68.CancelButton = "";
            this.messageSetting68.CheckBoxText = "";
            this.messageSetting68.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting68.ID = "M72";
            this.messageSetting68.MessageDetail = "旧魔法陣のデータの変換に必要なデータベースエンジンが見つかりません。\r\n過年度版の" +
    "プログラムをインストールして下さい。\r\n過年度版のプログラムは製品CDの中に収録されて" +
    "います。";
            this.messageSetting68.MessageMain = "データベースエンジンが見つかりません\r\n過年度版のプログラムをインストールして下さい";
            this.messageSetting68.Title = "データベースエラー";
            this.messageSetting69.AcceptButton = "M01OK";
            this.messageSetting69.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting69.Button")));
            this.messageSetting69.CancelButton = "";
            this.messageSetting69.CheckBoxText = "";
            this.messageSetting69.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting69.ID = "M73";
            this.messageSetting69.MessageDetail = resources.GetString("messageSetting69.MessageDetail");
            this.messageSetting69.MessageMain = "プリンタ設定の保存時にエラーが発生しました";
            this.messageSetting69.Title = "プリンタ設定エラー";
            this.messageSetting70.AcceptButton = "M01OK";
            this.messageSetting70.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting70.Button")));
            this.messageSetting70.CancelButton = "";
            this.messageSetting70.CheckBoxText = "";
            this.messageSetting70.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting70.ID = "M74";
            this.messageSetting70.MessageDetail = resources.GetString("messageSetting70.MessageDetail");
            this.messageSetting70.MessageMain = "プリンタの印刷設定でエラーが発生しました";
            this.messageSetting70.Title = "プリンタエラー";
            this.messageSetting71.AcceptButton = "M01OK";
            this.messageSetting71.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting71.Button")));
            this.messageSetting71.CancelButton = "";
            this.messageSetting71.CheckBoxText = "";
            this.messageSetting71.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting71.ID = "M75";
            this.messageSetting71.MessageDetail = resources.GetString("messageSetting71.MessageDetail");
            this.messageSetting71.MessageMain = "印刷時にエラーが発生しました";
            this.messageSetting71.Title = "印刷エラー";
            this.messageSetting72.AcceptButton = "M01OK";
            this.messageSetting72.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting72.Button")));
            this.messageSetting72.CancelButton = "";
            this.messageSetting72.CheckBoxText = "";
            this.messageSetting72.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting72.ID = "M76";
            this.messageSetting72.MessageDetail = "<0>は同一フォルダにはできません。\r\n別のフォルダを選択して下さい。\r\n\r\n同一フォルダ" +
    "内でデータのコピーを取りたい場合は、該当データを開いた状態でメニューより[ファイル]－" +
    "[別名で保存する]を選択して下さい。";
            this.messageSetting72.MessageMain = "同一フォルダへの<0>はできません";
            this.messageSetting72.Title = "<0>先の確認";
            this.messageSetting73.AcceptButton = "M01OK";
            this.messageSetting73.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting73.Button")));
            this.messageSetting73.CancelButton = "";
            this.messageSetting73.CheckBoxText = "";
            this.messageSetting73.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting73.ID = "M77";
            this.messageSetting73.MessageDetail = "バックアップ・リストアログのCSVファイルを保存しました。\r\n\r\nファイル名：<0>" +
    "\r\nパス名：<1>";
            this.messageSetting73.MessageMain = "バックアップ・リストアログのCSVファイルを保存しました\r\nファイル名：<0>";
            this.messageSetting73.Title = "CSV保存完了";
            this.messageSetting74.AcceptButton = "M01OK";
            this.messageSetting74.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting74.Button")));
            this.messageSetting74.CancelButton = "";
            this.messageSetting74.CheckBoxText = "";
            this.messageSetting74.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting74.ID = "M78";
            this.messageSetting74.MessageDetail = "「全ての設定を出荷状態に戻す」には[ファイル]－[データを閉じる]でデータを閉じ" +
    "てから行って下さい。";
            this.messageSetting74.MessageMain = "データの編集中には「全ての設定を出荷状態に戻す」ことはできません";
            this.messageSetting74.Title = "データ編集中";
            this.messageSetting75.AcceptButton = "M01OK";
            this.messageSetting75.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting75.Button")));
            this.messageSetting75.CancelButton = "";
            this.messageSetting75.CheckBoxText = "";
            this.messageSetting75.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting75.ID = "M79";
            this.messageSetting75.MessageDetail = "計算中に重大なエラーが発生しました。\r\nこのエラーが発生した場合は、何らかの原因でデー" +
    "タが破損している可能性があります。パソコンが異常な状態にある、システムが異常な状態に" +
    "ある、などの可能性もありますので、\r\n　　・パソコンを再起動\r\n　　・魔法陣をアンイン" +
    "ストール\r\n　　・魔法陣を再インストール\r\nしてみて下さい。\r\n\r\nなおこのデータは保存しないで" +
    "下さい。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting75.MessageMain = "計算中に重大なエラーが発生しました\r\nデータが破損している可能性があります";
            this.messageSetting75.Title = "計算エラー";
            this.messageSetting76.AcceptButton = "M80OK";
            this.messageSetting76.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting76.Button")));
            this.messageSetting76.CancelButton = "";
            this.messageSetting76.CheckBoxText = "";
            this.messageSetting76.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting76.ID = "M80";
            this.messageSetting76.MessageDetail = "旧データフォルダ\r\n\r\n「 <0> 」の\r\n<1>\r\n\r\n準備ができたら「再試行」ボタンを押し" +
    "て下さい。\r\n「OK」ボタンを押すと旧データフォルダをデフォルトに戻します。";
            this.messageSetting76.MessageMain = "旧データフォルダエラーです";
            this.messageSetting76.Title = "旧データフォルダエラー";
            this.messageSetting77.AcceptButton = "M01OK";
            this.messageSetting77.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting77.Button")));
            this.messageSetting77.CancelButton = "";
            this.messageSetting77.CheckBoxText = "";
            this.messageSetting77.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting77.ID = "M81";
            this.messageSetting77.MessageDetail = "旧データフォルダ\r\n\r\n「 <0> 」\r\n\r\nはアクセス権により読込みできません。\r" +
    "\n旧データフォルダをデフォルトに戻します。";
            this.messageSetting77.MessageMain = "旧データフォルダエラーです";
            this.messageSetting77.Title = "旧データフォルダエラー";
            this.messageSetting78.AcceptButton = "M01OK";
            this.messageSetting78.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting78.Button")));
            this.messageSetting78.CancelButton = "";
            this.messageSetting78.CheckBoxText = "";
            this.messageSetting78.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting78.ID = "M83";
            this.messageSetting78.MessageDetail = "魔法陣はゲストアカウントでは使用できません。\r\nゲストアカウント以外のユーザーでログ" +
    "インして使用して下さい。";
            this.messageSetting78.MessageMain = "ゲストアカウントでは使用できません";
            this.messageSetting78.Title = "ユーザー制限";
            this.messageSetting79.AcceptButton = "M01OK";
            this.messageSetting79.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting79.Button")));
            this.messageSetting79.CancelButton = "";
            this.messageSetting79.CheckBoxText = "";
            this.messageSetting79.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting79.ID = "M84";
            this.messageSetting79.MessageDetail = "フィルタの名前には以下のような制限があります。\r\n\r\n　・すでに使用している" +
    "名称はつけられません\r\n　・「フィルタなし」という名前はつけられません\r\n　・名前な" +
    "しにはできません";
            this.messageSetting79.MessageMain = "フィルタの名前が不正です";
            this.messageSetting79.Title = "フィルタ設定エラー";
            this.messageSetting80.AcceptButton = "M01OK";
            this.messageSetting80.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting80.Button")));
            this.messageSetting80.CancelButton = "";
            this.messageSetting80.CheckBoxText = "";
            this.messageSetting80.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting80.ID = "M85";
            this.messageSetting80.MessageDetail = "魔法陣の起動中に重大なエラーが発生しました。\r\n以下の方法を試してみて下さい。\r" +
    "\n\r\n・魔法陣を再起動してみる\r\n・パソコンを再起動してみる\r\n・魔法陣を再インストール" +
    "してみる\r\n\r\n<0>";
            this.messageSetting80.MessageMain = "魔法陣起動中にエラーが発生しました";
            this.messageSetting80.Title = "起動エラー";
            this.messageSetting81.AcceptButton = "M01OK";
            this.messageSetting81.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting81.Button")));
            this.messageSetting81.CancelButton = "";
            this.messageSetting81.CheckBoxText = "";
            this.messageSetting81.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting81.ID = "M86";
            this.messageSetting81.MessageDetail = "バージョンアップが正常に完了しているかどうか必ず[ヘルプ]－[バージョン情報]で" +
    "バージョンをご確認ください。\r\n\r\nなお、バージョンアップ中に[キャンセル]を押すなどし" +
    "て、正常にアップデートが完了していなかった場合は再度自動バージョンUPを行ってください。" +
    "メニューより[ヘルプ]－[更新プログラムのチェック]で自動バージョンアップを行うことができます。";
            this.messageSetting81.MessageMain = "魔法陣のアップデートが終了しました";
            this.messageSetting81.Title = "アップデート終了";
            this.messageSetting82.AcceptButton = "M01OK";
            this.messageSetting82.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting82.Button")));
            this.messageSetting82.CancelButton = "";
            this.messageSetting82.CheckBoxText = "";
            this.messageSetting82.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting82.ID = "M87";
            this.messageSetting82.MessageDetail = "<0>の設定エラー\r\n下記範囲内で設定して下さい。\r\n\r\n設定できる範囲　：　<2>";
            this.messageSetting82.MessageMain = "<0>に<1>は設定できません\r\n<2>の範囲で設定して下さい";
            this.messageSetting82.Title = "設定エラー";
            this.messageSetting83.AcceptButton = "M01OK";
            this.messageSetting83.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting83.Button")));
            this.messageSetting83.CancelButton = "";
            this.messageSetting83.CheckBoxText = "";
            this.messageSetting83.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting83.ID = "M88";
            this.messageSetting83.MessageDetail = "新しいプログラムで作成したデータを、古いバージョンのプログラムで開くことはできま" +
    "せん。\r\n最新のプログラムをインストールしてください。\r\n\r\n（例：バージョン２．０で作成した" +
    "データはバージョン１．０のプログラムでは開くことができません）";
            this.messageSetting83.MessageMain = "選択したデータに読み込みできないバージョンのデータが含まれています";
            this.messageSetting83.Title = "バージョンチェックエラー";
            this.messageSetting84.AcceptButton = "M89Yes";
            this.messageSetting84.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting84.Button")));
            this.messageSetting84.CancelButton = "";
            this.messageSetting84.CheckBoxText = "";
            this.messageSetting84.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting84.ID = "M89";
            this.messageSetting84.MessageDetail = "<0>変更前のデータを残しますか？\r\n\r\n　「はい」・・・変更前のデータを残して、" +
    "別名保存します\r\n　「いいえ」・・・変更前のデータに上書き保存します";
            this.messageSetting84.MessageMain = "<0>が変更されています\r\n変更前のデータを残しますか？";
            this.messageSetting84.Title = "<0>変更の確認";
            this.messageSetting85.AcceptButton = "M01OK";
            this.messageSetting85.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting85.Button")));
            this.messageSetting85.CancelButton = "";
            this.messageSetting85.CheckBoxText = "";
            this.messageSetting85.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting85.ID = "M90";
            this.messageSetting85.MessageDetail = "アップデート中にエラーが発生しました。\r\n正常にアップデートを完了できませんでし" +
    "たので、魔法陣をアンインストールし、再度インストールを行ってください。";
            this.messageSetting85.MessageMain = "アップデート中にエラーが発生しました";
            this.messageSetting85.Title = "アップデートエラー";
            this.messageSetting86.AcceptButton = "M01OK";
            this.messageSetting86.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting86.Button")));
            this.messageSetting86.CancelButton = "";
            this.messageSetting86.CheckBoxText = "";
            this.messageSetting86.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting86.ID = "M91";
            this.messageSetting86.MessageDetail = "";
            this.messageSetting86.MessageMain = "印刷を中止しました";
            this.messageSetting86.Title = "印刷中止";
            this.messageSetting87.AcceptButton = "M01OK";
            this.messageSetting87.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting87.Button")));
            this.messageSetting87.CancelButton = "";
            this.messageSetting87.CheckBoxText = "";
            this.messageSetting87.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting87.ID = "M92";
            this.messageSetting87.MessageDetail = "印刷対象を選択してから「印刷」ボタンを押してください。";
            this.messageSetting87.MessageMain = "印刷対象が選択されていません";
            this.messageSetting87.Title = "印刷";
            this.messageSetting88.AcceptButton = "M01OK";
            this.messageSetting88.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting88.Button")));
            this.messageSetting88.CancelButton = "";
            this.messageSetting88.CheckBoxText = "";
            this.messageSetting88.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting88.ID = "M93";
            this.messageSetting88.MessageDetail = "テスト印刷で印刷されたものを正確に測定して入力してください。";
            this.messageSetting88.MessageMain = "測定した値を正しく入力してください";
            this.messageSetting88.Title = "入力値不正";
            this.messageSetting89.AcceptButton = "M01OK";
            this.messageSetting89.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting89.Button")));
            this.messageSetting89.CancelButton = "";
            this.messageSetting89.CheckBoxText = "";
            this.messageSetting89.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting89.ID = "M94";
            this.messageSetting89.MessageDetail = "Windowsのシャットダウン、ログオフは魔法陣を終了してから行ってください。";
            this.messageSetting89.MessageMain = "魔法陣起動中にWindowsのシャットダウン、ログオフを行わないで下さい";
            this.messageSetting89.Title = "魔法陣起動中";
            this.messageSetting90.AcceptButton = "M01OK";
            this.messageSetting90.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting90.Button")));
            this.messageSetting90.CancelButton = "";
            this.messageSetting90.CheckBoxText = "";
            this.messageSetting90.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting90.ID = "M95";
            this.messageSetting90.MessageDetail = "体験版ではデータの新規作成、データ管理など一部の機能を制限しています。";
            this.messageSetting90.MessageMain = "体験版ではこの操作はできません";
            this.messageSetting90.Title = "魔法陣体験版";
            this.messageSetting91.AcceptButton = "M01OK";
            this.messageSetting91.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting91.Button")));
            this.messageSetting91.CancelButton = "";
            this.messageSetting91.CheckBoxText = "";
            this.messageSetting91.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting91.ID = "M96";
            this.messageSetting91.MessageDetail = "「<0>」欄が入力されていないデータは\r\n「<1>」はできません。\r\n\r\n前バー" +
    "ジョンでデータを開いて「<0>」欄を入力してから「<1>」を行ってください。";
            this.messageSetting91.MessageMain = "「<0>」欄が入力されていないデータは\r\n「<1>」はできません";
            this.messageSetting91.Title = "データエラー";
            this.messageSetting92.AcceptButton = "M01OK";
            this.messageSetting92.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting92.Button")));
            this.messageSetting92.CancelButton = "";
            this.messageSetting92.CheckBoxText = "";
            this.messageSetting92.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting92.ID = "M97";
            this.messageSetting92.MessageDetail = "「回復用データ保存」に関する設定を変更するには[ファイル]－[データを閉じる]" +
    "でデータを閉じてから行って下さい。";
            this.messageSetting92.MessageMain = "データの編集中には「回復用データ保存」の設定は変更できません";
            this.messageSetting92.Title = "データ編集中";
            this.messageSetting93.AcceptButton = "M01OK";
            this.messageSetting93.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting93.Button")));
            this.messageSetting93.CancelButton = "";
            this.messageSetting93.CheckBoxText = "";
            this.messageSetting93.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting93.ID = "M98";
            this.messageSetting93.MessageDetail = resources.GetString("messageSetting93.MessageDetail");
            this.messageSetting93.MessageMain = "正常にアップデートできませんでした";
            this.messageSetting93.Title = "アップデートエラー";
            this.messageSetting94.AcceptButton = "M01OK";
            this.messageSetting94.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting94.Button")));
            this.messageSetting94.CancelButton = "";
            this.messageSetting94.CheckBoxText = "";
            this.messageSetting94.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting94.ID = "M99";
            this.messageSetting94.MessageDetail = "魔法陣のインストールまたはアップデートに失敗している可能性があります。\r\n大変" +
    "お手数ですが、魔法陣を一度アンインストールし、再度インストールを行ってください。\r\n\r" +
    "\n<0>";
            this.messageSetting94.MessageMain = "魔法陣起動エラー";
            this.messageSetting94.Title = "起動エラー";
            this.messageSetting95.AcceptButton = "M01OK";
            this.messageSetting95.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting95.Button")));
            this.messageSetting95.CancelButton = "";
            this.messageSetting95.CheckBoxText = "";
            this.messageSetting95.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting95.ID = "M100";
            this.messageSetting95.MessageDetail = resources.GetString("messageSetting95.MessageDetail");
            this.messageSetting95.MessageMain = "ログファイルの書き込みに失敗しました";
            this.messageSetting95.Title = "<0>エラー";
            this.messageSetting96.AcceptButton = "M01OK";
            this.messageSetting96.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting96.Button")));
            this.messageSetting96.CancelButton = "";
            this.messageSetting96.CheckBoxText = "";
            this.messageSetting96.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting96.ID = "M101";
            this.messageSetting96.MessageDetail = "<0>中に何らかのエラーが発生したため、<0>できませんでした。";
            this.messageSetting96.MessageMain = "<0>中にエラーが発生しました";
            this.messageSetting96.Title = "<0>エラー";
            this.messageSetting97.AcceptButton = "M102Yes";
            this.messageSetting97.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting97.Button")));
            this.messageSetting97.CancelButton = "";
            this.messageSetting97.CheckBoxText = "";
            this.messageSetting97.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting97.ID = "M102";
            this.messageSetting97.MessageDetail = "変換前のデータを残す場合、「はい」を選択してください。「いいえ」を選択した場合、変" +
    "換前のデータは全て当年度版のゴミ箱に移動されます。";
            this.messageSetting97.MessageMain = "変換前のデータを残しますか？";
            this.messageSetting97.Title = "<0>";
            this.messageSetting98.AcceptButton = "M01OK";
            this.messageSetting98.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting98.Button")));
            this.messageSetting98.CancelButton = "";
            this.messageSetting98.CheckBoxText = "";
            this.messageSetting98.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting98.ID = "SM82";
            this.messageSetting98.MessageDetail = "バックアップ先やリストア元として\r\n　・システムドライブのルートディレクトリ\r\n　" +
    "・Windowsフォルダの下\r\n　・Program Filesフォルダの下\r\n　・ProgramDataフォルダの下\r\nなどは指定で" +
    "きません。別のフォルダを指定してください。";
            this.messageSetting98.MessageMain = "指定したフォルダに問題があります";
            this.messageSetting98.Title = "フォルダエラー";
            this.messageSetting99.AcceptButton = "M103Yes";
            this.messageSetting99.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting99.Button")));
            this.messageSetting99.CancelButton = "CANCEL";
            this.messageSetting99.CheckBoxText = "";
            this.messageSetting99.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting99.ID = "M103";
            this.messageSetting99.MessageDetail = "選択された税理士情報マスターを削除します。\r\n削除したものはもとに戻すことはでき" +
    "ません。";
            this.messageSetting99.MessageMain = "選択された税理士情報マスターを削除します。よろしいですか？";
            this.messageSetting99.Title = "税理士情報マスター";
            this.messageSetting100.AcceptButton = "M01OK";
            this.messageSetting100.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting100.Button")));
            this.messageSetting100.CancelButton = "";
            this.messageSetting100.CheckBoxText = "";
            this.messageSetting100.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting100.ID = "M104";
            this.messageSetting100.MessageDetail = "インポートする税理士情報登録ファイルを指定してください。";
            this.messageSetting100.MessageMain = "ファイルが指定されていません";
            this.messageSetting100.Title = "税理士情報ファイルインポート";
            this.messageSetting101.AcceptButton = "M01OK";
            this.messageSetting101.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting101.Button")));
            this.messageSetting101.CancelButton = "";
            this.messageSetting101.CheckBoxText = "";
            this.messageSetting101.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting101.ID = "M105";
            this.messageSetting101.MessageDetail = "指定されたファイルは読込できません。\r\nファイルが存在しない、ドライブの準備ができ" +
    "ていない等を確認してください。";
            this.messageSetting101.MessageMain = "指定されたファイルを読込できません\r\nファイルパス名：<0>";
            this.messageSetting101.Title = "税理士情報ファイルインポート";
            this.messageSetting102.AcceptButton = "M01OK";
            this.messageSetting102.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting102.Button")));
            this.messageSetting102.CancelButton = "";
            this.messageSetting102.CheckBoxText = "";
            this.messageSetting102.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting102.ID = "M106";
            this.messageSetting102.MessageDetail = "指定されたファイルは読込できません。\r\nファイルの中身が不正である、ファイルが壊れ" +
    "ているなどの原因が考えられます。\r\n再度、税理士情報登録ファイルをエクスポートしなお" +
    "すなどしてください。";
            this.messageSetting102.MessageMain = "指定されたファイルはインポートできません\r\nファイルパス名：<0>";
            this.messageSetting102.Title = "税理士情報ファイルインポート";
            this.messageSetting103.AcceptButton = "M01OK";
            this.messageSetting103.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting103.Button")));
            this.messageSetting103.CancelButton = "";
            this.messageSetting103.CheckBoxText = "";
            this.messageSetting103.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting103.ID = "M107";
            this.messageSetting103.MessageDetail = "インポートしたい税理士情報にチェックを入れてください。";
            this.messageSetting103.MessageMain = "インポートする税理士情報が選択されていません";
            this.messageSetting103.Title = "税理士情報ファイルインポート";
            this.messageSetting104.AcceptButton = "M01OK";
            this.messageSetting104.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting104.Button")));
            this.messageSetting104.CancelButton = "";
            this.messageSetting104.CheckBoxText = "";
            this.messageSetting104.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting104.ID = "M108";
            this.messageSetting104.MessageDetail = "<0>";
            this.messageSetting104.MessageMain = "税理士情報インポート中にエラーが発生しました";
            this.messageSetting104.Title = "税理士情報ファイルインポート";
            this.messageSetting105.AcceptButton = "M53Yes";
            this.messageSetting105.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting105.Button")));
            this.messageSetting105.CancelButton = "M53No";
            this.messageSetting105.CheckBoxText = "";
            this.messageSetting105.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting105.ID = "M109";
            this.messageSetting105.MessageDetail = "「はい」・・・ファイルを上書きします\r\n「いいえ」・・・ファイルを上書きせずに" +
    "エクスポート画面に戻ります";
            this.messageSetting105.MessageMain = "このフォルダにはすでに「税理士情報マスター.xml」が存在します\r\n上書きしますか？";
            this.messageSetting105.Title = "上書き確認";
            this.messageSetting106.AcceptButton = "M01OK";
            this.messageSetting106.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting106.Button")));
            this.messageSetting106.CancelButton = "";
            this.messageSetting106.CheckBoxText = "";
            this.messageSetting106.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting106.ID = "M110";
            this.messageSetting106.MessageDetail = "ファイルの出力が完了しました\r\n\r\nファイルパス名：<0>";
            this.messageSetting106.MessageMain = "「税理士情報マスター.xml」ファイルの出力が完了しました";
            this.messageSetting106.Title = "税理士情報登録ファイルのエクスポート";
            this.messageSetting107.AcceptButton = "M111Yes";
            this.messageSetting107.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting107.Button")));
            this.messageSetting107.CancelButton = "M111No";
            this.messageSetting107.CheckBoxText = "";
            this.messageSetting107.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting107.ID = "M111";
            this.messageSetting107.MessageDetail = "「はい」・・・税理士情報マスター登録画面を開きます\r\n「いいえ」・・・画面を閉じ" +
    "ます";
            this.messageSetting107.MessageMain = "税理士情報マスターがありません\r\n税理士情報マスターを新規に登録しますか？";
            this.messageSetting107.Title = "税理士基本情報一括変更";
            this.messageSetting108.AcceptButton = "M01OK";
            this.messageSetting108.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting108.Button")));
            this.messageSetting108.CancelButton = "";
            this.messageSetting108.CheckBoxText = "";
            this.messageSetting108.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting108.ID = "M112";
            this.messageSetting108.MessageDetail = "データを１つ以上選択して下さい。";
            this.messageSetting108.MessageMain = "変更するデータが選択されていません";
            this.messageSetting108.Title = "税理士基本情報一括変更";
            this.messageSetting109.AcceptButton = "M01OK";
            this.messageSetting109.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting109.Button")));
            this.messageSetting109.CancelButton = "";
            this.messageSetting109.CheckBoxText = "";
            this.messageSetting109.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting109.ID = "M113";
            this.messageSetting109.MessageDetail = "ステータスが「編集不可」となっているデータの税理士基本情報は変更できません。\r" +
    "\n「編集不可」でないデータのみ選択してください。\r\nステータスを変更するには「ステー" +
    "タス変更」画面で行なってください。";
            this.messageSetting109.MessageMain = "ステータスが「編集不可」のデータは変更できません";
            this.messageSetting109.Title = "税理士基本情報一括変更";
            this.messageSetting110.AcceptButton = "M01OK";
            this.messageSetting110.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting110.Button")));
            this.messageSetting110.CancelButton = "";
            this.messageSetting110.CheckBoxText = "";
            this.messageSetting110.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting110.ID = "M114";
            this.messageSetting110.MessageDetail = "税理士情報マスターに１件も登録がありません。";
            this.messageSetting110.MessageMain = "税理士情報マスターがありません";
            this.messageSetting110.Title = "税理士情報マスター";
            this.messageSetting111.AcceptButton = "M01OK";
            this.messageSetting111.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting111.Button")));
            this.messageSetting111.CancelButton = "CANCEL";
            this.messageSetting111.CheckBoxText = "";
            this.messageSetting111.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting111.ID = "M115";
            this.messageSetting111.MessageDetail = "税理士基本情報に入力されている内容を、税理士情報マスターに新規で追加登録します。";
            this.messageSetting111.MessageMain = "税理士基本情報の入力内容を税理士情報マスターに登録します\r\nよろしいですか？";
            this.messageSetting111.Title = "税理士情報マスターへ登録";
            this.messageSetting112.AcceptButton = "M116Yes";
            this.messageSetting112.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting112.Button")));
            this.messageSetting112.CancelButton = "M116No";
            this.messageSetting112.CheckBoxText = "";
            this.messageSetting112.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting112.ID = "M116";
            this.messageSetting112.MessageDetail = "「はい」・・・この登録内容を、データの新規作成時に税理士基本情報に転記されるよ" +
    "うにする。\r\n「いいえ」・・・税理士情報マスターの登録のみを行う。";
            this.messageSetting112.MessageMain = "登録した税理士情報マスターを、新規作成した税理士基本情報に\r\n自動的に転記されるよ" +
    "うにしますか？";
            this.messageSetting112.Title = "税理士情報マスターへ登録";
            this.messageSetting113.AcceptButton = "M01OK";
            this.messageSetting113.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting113.Button")));
            this.messageSetting113.CancelButton = "";
            this.messageSetting113.CheckBoxText = "";
            this.messageSetting113.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting113.ID = "M117";
            this.messageSetting113.MessageDetail = "税理士基本情報の一括変更中にエラーが発生しました。\r\n以下のような原因が考えられます。\r\n\r\n・属性が読" +
    "み取り専用である\r\n・フォルダに書き込み権限がない\r\n・他のユーザーが開いている\r\n\r\nまた作業フォ" +
    "ルダがネットワークドライブやリムーバブルディスク等に設定している場合は、ネットワークの接" +
    "続やドライブの準備ができているかどうか確認してください。\r\n\r\n<0>";
            this.messageSetting113.MessageMain = "税理士基本情報の一括変更中にエラーが発生しました\r\n一括変更を途中で中断しました";
            this.messageSetting113.Title = "税理士基本情報一括変更";
            this.messageSetting114.AcceptButton = "M01OK";
            this.messageSetting114.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting114.Button")));
            this.messageSetting114.CancelButton = "";
            this.messageSetting114.CheckBoxText = "";
            this.messageSetting114.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting114.ID = "M118";
            this.messageSetting114.MessageDetail = "選択されたフォルダに問題があります。\r\n以下の点を確認し、再度選択しなおして下さい。\r" +
    "\n\r\n・ドライブの準備ができていない\r\n・フォルダにアクセス権がない\r\n・パス名が長すぎる\r\n\r\n\r\n※" +
    "フォルダのフルパス名は180文字以下のフォルダにして下さい。";
            this.messageSetting114.MessageMain = "選択されたフォルダに問題があります";
            this.messageSetting114.Title = "フォルダエラー";
            this.messageSetting115.AcceptButton = "M119OK";
            this.messageSetting115.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting115.Button")));
            this.messageSetting115.CancelButton = "M01No";
            this.messageSetting115.CheckBoxText = "";
            this.messageSetting115.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting115.ID = "M119";
            this.messageSetting115.MessageDetail = "";
            this.messageSetting115.MessageMain = "表示順序を指定中はこの処理は行えません\r\n表示順序の指定を解除しますか？";
            this.messageSetting115.Title = "指定解除";
            this.messageSetting116.AcceptButton = "M120OK";
            this.messageSetting116.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting116.Button")));
            this.messageSetting116.CancelButton = "M120Cancel";
            this.messageSetting116.CheckBoxText = "";
            this.messageSetting116.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting116.ID = "M120";
            this.messageSetting116.MessageDetail = "現在、No.<0>のデータを開いています。\r\n閉じてもよろしいですか？\r\n\r\n各ボタンを押し" +
    "た時の動作は以下の通りです。\r\n\r\n　「はい」・・・開いているデータを閉じる\r\n　「キャンセル」" +
    "・・・データを閉じるのを中断しデータの編集に戻る";
            this.messageSetting116.MessageMain = "現在開いているデータを閉じます";
            this.messageSetting116.Title = "データを閉じる";
            this.messageSetting117.AcceptButton = "M121Yes";
            this.messageSetting117.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting117.Button")));
            this.messageSetting117.CancelButton = "M121Cancel";
            this.messageSetting117.CheckBoxText = "";
            this.messageSetting117.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting117.ID = "M121";
            this.messageSetting117.MessageDetail = "現在、データを編集中です。\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n　「" +
    "はい」・・・編集中のデータを保存してデータを閉じる\r\n　「いいえ」・・・編集中の内容を" +
    "破棄してデータを閉じる\r\n　「キャンセル」・・・データを閉じるのを中断しデータの編集に戻る";
            this.messageSetting117.MessageMain = "データを保存しますか？";
            this.messageSetting117.Title = "データ保存の確認";
            this.messageSetting118.AcceptButton = "M01OK";
            this.messageSetting118.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting118.Button")));
            this.messageSetting118.CancelButton = "";
            this.messageSetting118.CheckBoxText = "";
            this.messageSetting118.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting118.ID = "M122";
            this.messageSetting118.MessageDetail = "";
            this.messageSetting118.MessageMain = "税理士情報マスターに登録完了しました";
            this.messageSetting118.Title = "税理士情報マスターへ登録";
            this.messageSetting119.AcceptButton = "M01OK";
            this.messageSetting119.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting119.Button")));
            this.messageSetting119.CancelButton = "";
            this.messageSetting119.CheckBoxText = "";
            this.messageSetting119.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting119.ID = "M123";
            this.messageSetting119.MessageDetail = "税理士情報マスターを<1>際にエラーが発生しました。\r\n\r\n税理士情報マスターファイ" +
    "ル\r\n　＝<2>\r\n\r\n以下を確認してください。\r\n・税理士情報マスターファイルのアクセス権" +
    "\r\n・税理士情報マスターファイルを開いていないか\r\n・税理士情報マスターファイルが壊れていない" +
    "か\r\n\r\n上記を確認してもエラーが出る場合は、税理士情報マスターファイルを削除してみて下さい" +
    "\r\n\r\nエラー詳細：\r\n　<3>";
            this.messageSetting119.MessageMain = "税理士情報マスターの<0>に失敗しました";
            this.messageSetting119.Title = "税理士情報マスター";
            this.messageSetting120.AcceptButton = "M124OK";
            this.messageSetting120.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting120.Button")));
            this.messageSetting120.CancelButton = "M23Cancel";
            this.messageSetting120.CheckBoxText = "";
            this.messageSetting120.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting120.ID = "M124";
            this.messageSetting120.MessageDetail = "ごみ箱にあるデータを削除します。\r\n削除したデータは元に戻すことはできません。\r\n" +
    "\r\n　「はい」・・・ごみ箱にあるデータを全て削除します\r\n　「キャンセル」・・・削除を中止し" +
    "ます";
            this.messageSetting120.MessageMain = "ごみ箱を空にします\r\nよろしいですか？";
            this.messageSetting120.Title = "ごみ箱を空にする";
            this.messageSetting121.AcceptButton = "M01OK";
            this.messageSetting121.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting121.Button")));
            this.messageSetting121.CancelButton = "";
            this.messageSetting121.CheckBoxText = "";
            this.messageSetting121.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting121.ID = "M125";
            this.messageSetting121.MessageDetail = "印刷範囲を選択してから「印刷」ボタンを押してください。";
            this.messageSetting121.MessageMain = "印刷範囲が選択されていません";
            this.messageSetting121.Title = "印刷";
            this.messageSetting122.AcceptButton = "M01OK";
            this.messageSetting122.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting122.Button")));
            this.messageSetting122.CancelButton = "";
            this.messageSetting122.CheckBoxText = "";
            this.messageSetting122.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting122.ID = "M126";
            this.messageSetting122.MessageDetail = resources.GetString("messageSetting122.MessageDetail");
            this.messageSetting122.MessageMain = "電子申告データエラーチェック用ファイルの読み込みに失敗しました";
            this.messageSetting122.Title = "電子申告データチェックエラー";
            this.messageSetting123.AcceptButton = "M01OK";
            this.messageSetting123.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting123.Button")));
            this.messageSetting123.CancelButton = "";
            this.messageSetting123.CheckBoxText = "";
            this.messageSetting123.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting123.ID = "M127";
            this.messageSetting123.MessageDetail = "<0>";
            this.messageSetting123.MessageMain = "電子申告の送信でエラーの生じる入力があります\r\nエラー内容は詳細を御参照ください";
            this.messageSetting123.Title = "電子申告データエラーチェック";
            this.messageSetting124.AcceptButton = "M01OK";
            this.messageSetting124.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting124.Button")));
            this.messageSetting124.CancelButton = "";
            this.messageSetting124.CheckBoxText = "";
            this.messageSetting124.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting124.ID = "M128";
            this.messageSetting124.MessageDetail = "電子申告データエラーチェックのエラー一覧のCSVファイルを保存しました。\r\n\r\nファイル名：<0>" +
    "\r\nパス名：<1>";
            this.messageSetting124.MessageMain = "電子申告データエラーチェックのエラー一覧のCSVファイルを保存しました\r\nファイル名：<0>";
            this.messageSetting124.Title = "CSV保存完了";
            this.messageSetting125.AcceptButton = "M01OK";
            this.messageSetting125.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting125.Button")));
            this.messageSetting125.CancelButton = "";
            this.messageSetting125.CheckBoxText = "";
            this.messageSetting125.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting125.ID = "M129";
            this.messageSetting125.MessageDetail = "";
            this.messageSetting125.MessageMain = "電子申告データエラーチェックが完了しました\r\nエラーは見つかりませんでした\r\n" +
    "\r\n今回エラーが見つからなかった場合にも、電子申告読込時に\r\nエラーが発生する可能性があります";
            this.messageSetting125.Title = "電子申告データエラーチェック";
            this.messageSetting126.AcceptButton = "M01OK";
            this.messageSetting126.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting126.Button")));
            this.messageSetting126.CancelButton = "";
            this.messageSetting126.CheckBoxText = "";
            this.messageSetting126.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting126.ID = "M130";
            this.messageSetting126.MessageDetail = "【Message】\r\n<0>\r\n\r\n【StackTrace】\r\n<1>";
            this.messageSetting126.MessageMain = "予期しないエラーが発生したため、一括チェックを中止します";
            this.messageSetting126.Title = "電子申告データエラーチェック\r\n";
            this.messageSetting127.AcceptButton = "M01OK";
            this.messageSetting127.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting127.Button")));
            this.messageSetting127.CancelButton = "";
            this.messageSetting127.CheckBoxText = "";
            this.messageSetting127.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting127.ID = "M131";
            this.messageSetting127.MessageDetail = "";
            this.messageSetting127.MessageMain = "電子申告データエラーチェックにてエラーが発見されました\r\nエラー一覧を表示します\r" +
    "\n\r\n※エラー内容をダブルクリックすると該当フィールドに移動します";
            this.messageSetting127.Title = "電子申告データエラーチェック";
            this.messageSetting128.AcceptButton = "M132Yes";
            this.messageSetting128.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting128.Button")));
            this.messageSetting128.CancelButton = "M132No";
            this.messageSetting128.CheckBoxText = "";
            this.messageSetting128.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting128.ID = "M132";
            this.messageSetting128.MessageDetail = "帳票ツリーパネル、およびデータ読込、バックアップ、リストア等々の画面のフォルダパネル" +
    "を元の位置に戻します。ただし電子申告データエラー一覧パネルは閉じます。\r\n\r\n　「はい」・・・元の" +
    "位置に戻します\r\n　「いいえ」・・・元の位置に戻すのを中断します";
            this.messageSetting128.MessageMain = "帳票ツリーパネル等の位置を元の位置に戻します\r\nよろしいですか？";
            this.messageSetting128.Title = "設定リセットの確認";
            this.messageSetting129.AcceptButton = "M01OK";
            this.messageSetting129.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting129.Button")));
            this.messageSetting129.CancelButton = "";
            this.messageSetting129.CheckBoxText = "";
            this.messageSetting129.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting129.ID = "M133";
            this.messageSetting129.MessageDetail = "<0>";
            this.messageSetting129.MessageMain = "電子申告データエラーチェックにてエラーが発見されました\r\nエラー一覧を表示します\r" +
    "\n\r\n※エラー内容をダブルクリックすると該当フィールドに移動します";
            this.messageSetting129.Title = "電子申告データエラーチェック\r\n";
            this.messageSetting130.AcceptButton = "M01Yes";
            this.messageSetting130.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting130.Button")));
            this.messageSetting130.CancelButton = "M01No";
            this.messageSetting130.CheckBoxText = "";
            this.messageSetting130.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting130.ID = "M134";
            this.messageSetting130.MessageDetail = "変更前のマイナンバーログは移動されませんので、別途マイナンバーのバックアップ、リス" +
    "トアの処理を行ってください。";
            this.messageSetting130.MessageMain = "マイナンバーログの保存先を変更しますか？";
            this.messageSetting130.Title = "マイナンバーログフォルダ変更の確認";
            this.messageSetting131.AcceptButton = "M01OK";
            this.messageSetting131.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting131.Button")));
            this.messageSetting131.CancelButton = "";
            this.messageSetting131.CheckBoxText = "";
            this.messageSetting131.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting131.ID = "M135";
            this.messageSetting131.MessageDetail = "";
            this.messageSetting131.MessageMain = "誤った個人番号又は法人番号が入力されています\r\n入力された番号の確認を行ってください";
            this.messageSetting131.Title = "マイナンバー入力エラー（番号誤り）";
            this.messageSetting132.AcceptButton = "M01OK";
            this.messageSetting132.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting132.Button")));
            this.messageSetting132.CancelButton = "";
            this.messageSetting132.CheckBoxText = "";
            this.messageSetting132.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting132.ID = "M136";
            this.messageSetting132.MessageDetail = "";
            this.messageSetting132.MessageMain = "この番号は<0>既に登録されています。\r\n入力された番号の確認を行ってください。";
            this.messageSetting132.Title = "確認";
            this.messageSetting133.AcceptButton = "M01OK";
            this.messageSetting133.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting133.Button")));
            this.messageSetting133.CancelButton = "";
            this.messageSetting133.CheckBoxText = "";
            this.messageSetting133.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting133.ID = "M137";
            this.messageSetting133.MessageDetail = "";
            this.messageSetting133.MessageMain = "マイナンバーが未入力のデータはありません。";
            this.messageSetting133.Title = "未入力データ無し";
            this.messageSetting134.AcceptButton = "M138Yes";
            this.messageSetting134.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting134.Button")));
            this.messageSetting134.CancelButton = "M138No";
            this.messageSetting134.CheckBoxText = "";
            this.messageSetting134.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting134.ID = "M138";
            this.messageSetting134.MessageDetail = "現在、データを編集中です。\r\nデータを保存しない場合はマイナンバーの入力画面を開く" +
    "ことができません。\r\n\r\n　「はい」・・・編集中のデータを保存して入力画面を開く\r\n　「いいえ」" +
    "・・・入力画面を開くのを中断しデータの編集に戻る";
            this.messageSetting134.MessageMain = "マイナンバーの入力を行うためには、一旦データを保存する必要があります\r\nデータを保存" +
    "しますか？";
            this.messageSetting134.Title = "データ保存の確認";
            this.messageSetting135.AcceptButton = "M01OK";
            this.messageSetting135.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting135.Button")));
            this.messageSetting135.CancelButton = "";
            this.messageSetting135.CheckBoxText = "";
            this.messageSetting135.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting135.ID = "M139";
            this.messageSetting135.MessageDetail = "【<0>】はマイナンバー管理のデータ一覧で事業者名として表示されます。\r\n新規の場" +
    "合は、必ず入力してください。";
            this.messageSetting135.MessageMain = "初めてマイナンバーの入力を行う場合には、\r\n<0>を必ず入力してください";
            this.messageSetting135.Title = "必須項目";
            this.messageSetting136.AcceptButton = "M01OK";
            this.messageSetting136.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting136.Button")));
            this.messageSetting136.CancelButton = "";
            this.messageSetting136.CheckBoxText = "";
            this.messageSetting136.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting136.ID = "M140";
            this.messageSetting136.MessageDetail = "<0>保存先フォルダ\r\n\r\n「 <1> 」\r\n\r\nはアクセス権により読込みできません" +
    "。";
            this.messageSetting136.MessageMain = "<0>保存先フォルダエラーです";
            this.messageSetting136.Title = "<0>保存先フォルダエラー";
            this.messageSetting137.AcceptButton = "M01OK";
            this.messageSetting137.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting137.Button")));
            this.messageSetting137.CancelButton = "";
            this.messageSetting137.CheckBoxText = "";
            this.messageSetting137.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting137.ID = "M141";
            this.messageSetting137.MessageDetail = "該当のマイナンバーデータが見つかりませんでした。\r\nデータ保存先フォルダが正しい" +
    "か確認して下さい。";
            this.messageSetting137.MessageMain = "該当のマイナンバーデータが見つかりません";
            this.messageSetting137.Title = "データ検索エラー";
            this.messageSetting138.AcceptButton = "M01OK";
            this.messageSetting138.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting138.Button")));
            this.messageSetting138.CancelButton = "";
            this.messageSetting138.CheckBoxText = "";
            this.messageSetting138.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting138.ID = "M142";
            this.messageSetting138.MessageDetail = "";
            this.messageSetting138.MessageMain = "パスワードは既に認証済みです";
            this.messageSetting138.Title = "確認";
            this.messageSetting139.AcceptButton = "M01OK";
            this.messageSetting139.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting139.Button")));
            this.messageSetting139.CancelButton = "";
            this.messageSetting139.CheckBoxText = "";
            this.messageSetting139.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting139.ID = "M143";
            this.messageSetting139.MessageDetail = "";
            this.messageSetting139.MessageMain = "パスワードが変更されています\r\n新しいパスワードを入力してください";
            this.messageSetting139.Title = "確認";
            this.messageSetting140.AcceptButton = "M144OK";
            this.messageSetting140.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting140.Button")));
            this.messageSetting140.CancelButton = "";
            this.messageSetting140.CheckBoxText = "";
            this.messageSetting140.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting140.ID = "M144";
            this.messageSetting140.MessageDetail = "<0>保存先フォルダ\r\n\r\n「 <1> 」の\r\n<2>\r\n\r\n準備ができたら「再試行」ボタンを押" +
    "して下さい。\r\n<3>";
            this.messageSetting140.MessageMain = "<0>保存先フォルダエラーです";
            this.messageSetting140.Title = "<0>保存先フォルダエラー";
            this.messageSetting141.AcceptButton = "M01OK";
            this.messageSetting141.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting141.Button")));
            this.messageSetting141.CancelButton = "";
            this.messageSetting141.CheckBoxText = "";
            this.messageSetting141.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting141.ID = "M145";
            this.messageSetting141.MessageDetail = "";
            this.messageSetting141.MessageMain = "誤った個人番号が入力されています\r\n入力された番号の確認を行ってください\r\n";
            this.messageSetting141.Title = "マイナンバー入力エラー（番号誤り）";
            this.messageSetting142.AcceptButton = "M01OK";
            this.messageSetting142.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting142.Button")));
            this.messageSetting142.CancelButton = "";
            this.messageSetting142.CheckBoxText = "";
            this.messageSetting142.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting142.ID = "M146";
            this.messageSetting142.MessageDetail = "";
            this.messageSetting142.MessageMain = "一度登録したマイナンバーは、この画面で削除することができません\r\nマイナンバーの削除" +
    "を行う場合には、マイナンバー管理プログラムより処理を行ってください";
            this.messageSetting142.Title = "マイナンバーデータ削除";
            this.messageSetting143.AcceptButton = "M01OK";
            this.messageSetting143.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting143.Button")));
            this.messageSetting143.CancelButton = "";
            this.messageSetting143.CheckBoxText = "";
            this.messageSetting143.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting143.ID = "M147";
            this.messageSetting143.MessageDetail = "";
            this.messageSetting143.MessageMain = "マイナンバーが1件も入力されていないため\r\n保存の必要はありません";
            this.messageSetting143.Title = "確認";
            this.messageSetting144.AcceptButton = "M01OK";
            this.messageSetting144.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting144.Button")));
            this.messageSetting144.CancelButton = "";
            this.messageSetting144.CheckBoxText = "";
            this.messageSetting144.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting144.ID = "M148";
            this.messageSetting144.MessageDetail = "";
            this.messageSetting144.MessageMain = "マイナンバーデータとの紐付けを解除しました\r\nマイナンバーを再度登録してください";
            this.messageSetting144.Title = "確認";
            this.messageSetting145.AcceptButton = "M149Close";
            this.messageSetting145.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting145.Button")));
            this.messageSetting145.CancelButton = "";
            this.messageSetting145.CheckBoxText = "";
            this.messageSetting145.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting145.ID = "M149";
            this.messageSetting145.MessageDetail = "【対象となるマイナンバーデータ】\r\n　ファイル名 ： <0>";
            this.messageSetting145.MessageMain = "参照先に対象となるマイナンバーデータがありません\r\nマイナンバーの入力や印刷を行うに" +
    "はデータの保存先の\r\n確認を行ってください";
            this.messageSetting145.Title = "確認";
            this.messageSetting146.AcceptButton = "M150No";
            this.messageSetting146.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting146.Button")));
            this.messageSetting146.CancelButton = "";
            this.messageSetting146.CheckBoxText = "";
            this.messageSetting146.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting146.ID = "M150";
            this.messageSetting146.MessageDetail = "";
            this.messageSetting146.MessageMain = "マイナンバーの再登録を行うと、これまでのマイナンバーデータとの\r\n紐付けが一切解除さ" +
    "れます\r\n本当に再登録を行いますか？";
            this.messageSetting146.Title = "確認";
            this.messageSetting147.AcceptButton = "M151Yes";
            this.messageSetting147.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting147.Button")));
            this.messageSetting147.CancelButton = "M151No";
            this.messageSetting147.CheckBoxText = "";
            this.messageSetting147.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting147.ID = "M151";
            this.messageSetting147.MessageDetail = "";
            this.messageSetting147.MessageMain = "サインインしました\r\nマイナンバー入力画面を開きますか？";
            this.messageSetting147.Title = "確認";
            this.messageSetting148.AcceptButton = "";
            this.messageSetting148.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting148.Button")));
            this.messageSetting148.CancelButton = "";
            this.messageSetting148.CheckBoxText = "";
            this.messageSetting148.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting148.ID = "M152";
            this.messageSetting148.MessageDetail = "";
            this.messageSetting148.MessageMain = "サインアウトしました";
            this.messageSetting148.Title = "確認";
            this.messageSetting149.AcceptButton = "M01OK";
            this.messageSetting149.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting149.Button")));
            this.messageSetting149.CancelButton = "";
            this.messageSetting149.CheckBoxText = "";
            this.messageSetting149.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting149.ID = "M153";
            this.messageSetting149.MessageDetail = "【対象となるマイナンバーデータ】\r\n　ファイル名 ： <0>";
            this.messageSetting149.MessageMain = "参照先に該当するマイナンバーデータがありません\r\nマイナンバーの入力や印刷を行うに" +
    "はデータの保存先の\r\n確認を行ってください";
            this.messageSetting149.Title = "確認";
            this.messageSetting150.AcceptButton = "M01OK";
            this.messageSetting150.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting150.Button")));
            this.messageSetting150.CancelButton = "";
            this.messageSetting150.CheckBoxText = "";
            this.messageSetting150.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting150.ID = "M154";
            this.messageSetting150.MessageDetail = "";
            this.messageSetting150.MessageMain = "魔法陣データが「読み取り専用モード」の場合には\r\nマイナンバーデータを作成すること" +
    "ができません";
            this.messageSetting150.Title = "確認";
            this.messageSetting151.AcceptButton = "M01OK";
            this.messageSetting151.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting151.Button")));
            this.messageSetting151.CancelButton = "";
            this.messageSetting151.CheckBoxText = "";
            this.messageSetting151.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting151.ID = "M155";
            this.messageSetting151.MessageDetail = "";
            this.messageSetting151.MessageMain = "11桁以下の番号が入力されています\r\n番号の確認を行ってください";
            this.messageSetting151.Title = "確認";
            this.messageSetting152.AcceptButton = "M01OK";
            this.messageSetting152.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting152.Button")));
            this.messageSetting152.CancelButton = "";
            this.messageSetting152.CheckBoxText = "";
            this.messageSetting152.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting152.ID = "M156";
            this.messageSetting152.MessageDetail = "";
            this.messageSetting152.MessageMain = "一度登録したマイナンバーは、この画面で削除することができません。\r\nマイナンバーの削" +
    "除を行う場合には、マイナンバー管理プログラムより処理を行ってください。";
            this.messageSetting152.Title = "マイナンバーデータ削除";
            this.messageSetting153.AcceptButton = "M01OK";
            this.messageSetting153.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting153.Button")));
            this.messageSetting153.CancelButton = "";
            this.messageSetting153.CheckBoxText = "";
            this.messageSetting153.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting153.ID = "M157";
            this.messageSetting153.MessageDetail = "<0>";
            this.messageSetting153.MessageMain = "マイナンバーデータは「読み取り専用モード」で開きます";
            this.messageSetting153.Title = "確認";
            this.messageSetting154.AcceptButton = "M01OK";
            this.messageSetting154.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting154.Button")));
            this.messageSetting154.CancelButton = "";
            this.messageSetting154.CheckBoxText = "";
            this.messageSetting154.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting154.ID = "M158";
            this.messageSetting154.MessageDetail = "";
            this.messageSetting154.MessageMain = "存在しない日付が入力されたため、入力内容をクリアします";
            this.messageSetting154.Title = "入力エラー";
            this.messageSetting155.AcceptButton = "M01OK";
            this.messageSetting155.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting155.Button")));
            this.messageSetting155.CancelButton = "";
            this.messageSetting155.CheckBoxText = "次回からこのメッセージを表示しない";
            this.messageSetting155.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting155.ID = "M159";
            this.messageSetting155.MessageDetail = "マイナンバーを印刷するためには、サインインする必要があります。";
            this.messageSetting155.MessageMain = "サインインしていないため、マイナンバーは印刷されません";
            this.messageSetting155.Title = "確認";
            this.messageSetting156.AcceptButton = "M160Yes";
            this.messageSetting156.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting156.Button")));
            this.messageSetting156.CancelButton = "M160No";
            this.messageSetting156.CheckBoxText = "次回からこのメッセージを表示しない";
            this.messageSetting156.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting156.ID = "M160";
            this.messageSetting156.MessageDetail = "マイナンバーを印刷するためには、サインインする必要があります。";
            this.messageSetting156.MessageMain = "サインインしていないため、マイナンバーは印刷されません\r\nよろしいですか？";
            this.messageSetting156.Title = "確認";
        }
        #endregion
    }
}
