/*
 * Downloads a set of update files listed in an XML manifest, one at a time over a WebClient, and
 * shows each file's progress and result in a grid and a progress bar. Setting
 * VersionUpInfomationFile parses the manifest into ProgramFile entries, and each entry checks
 * local MD5 hashes to decide whether it needs an update. DownloadStart begins a chain in which
 * programFileDownloadProc starts one asynchronous download and returns, and
 * programFile_DownloadFileCompleted records the outcome and calls it again for the next index. The
 * shared currentDownloadIndex links these calls. When the list is exhausted, GroupCheck deletes
 * the files of any group with an unsuccessful member and the form is notified.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using JalvaTia.VelsaLia;


namespace JalvaTia.Lambda.Obmelor
{
  /// <summary>
  /// アップデートするファイル群
  /// </summary>
  public partial class ProgramFiles
  {
    /// <summary>
    /// プログラムファイル
    /// </summary>
    List<ProgramFile> programs;
    /// <summary>
    /// プログラムファイル
    /// </summary>
    public List<ProgramFile> Programs
    {
      get { return programs; }
      set { programs = value; }
    }

    /// <summary>
    /// アクセス用
    /// </summary>
    /// <param name="fileName_"></param>
    /// <returns></returns>
    public ProgramFile this[string fileName_]
    {
      get
      {
        // The comparison lowers both names, so "App.EXE" finds "app.exe". The first match wins,
        // and null comes back when nothing matches; a null fileName_ throws.
        foreach (ProgramFile pf in programs)
        {
          if (pf.FileName.ToLower() == fileName_.ToLower())
          {
            return pf;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// ダウンロードが成功したか
    /// </summary>
    bool isDownloadSuccess = true;
    /// <summary>
    /// ダウンロードが成功したか
    /// </summary>
    public bool IsDownloadSuccess
    {
      get { return isDownloadSuccess; }
      set { isDownloadSuccess = value; }
    }


    /// <summary>
    /// アップデートが必要か
    /// </summary>
    bool isNeedDownloadFiles = false;
    /// <summary>
    /// アップデートが必要か
    /// </summary>
    public bool IsNeedDownloadFiles
    {
      get { return isNeedDownloadFiles; }
      set { isNeedDownloadFiles = value; }
    }

    /// <summary>
    /// バージョンUPするファイルのXML属性値
    /// </summary>
    string versionUpInfomationFile = "";
    /// <summary>
    /// バージョンUPするファイルのXML属性値
    /// </summary>
    public string VersionUpInfomationFile
    {
      get { return versionUpInfomationFile; }
      set
      {
        versionUpInfomationFile = value;
        // XMLファイルを読み込む
        XmlDocument xmlDocument = new XmlDocument();
        // Clearing the resolver stops the load from fetching external resources such as DTDs
        // referenced by the manifest.
        xmlDocument.XmlResolver = null;
        xmlDocument.Load(versionUpInfomationFile);

        XmlNodeList files = xmlDocument.SelectNodes("ProgramFiles/ProgramFile");
        // The list is rebuilt from scratch on each assignment, but isNeedDownloadFiles is only
        // ever OR-ed to true here and is never reset.
        programs.Clear();
        foreach (XmlNode node in files)
        {
          ProgramFile file = new ProgramFile();
          file.NodeSet(node, downloadDirectory);
          // Grid and SystemDirectory have to be set before Check, because Check reads the target
          // files under systemDirectory and adds the grid row.
          file.Grid = grid;
          file.SystemDirectory = systemDirectory;
          file.Check();
          programs.Add(file);
          isNeedDownloadFiles |= file.IsNeedVersionUp;
        }
      }
    }

    /// <summary>
    /// インスタンスを生成する。
    /// </summary>
    /// <param name="parentForm_"></param>
    /// <param name="grid_"></param>
    /// <param name="progressBar_"></param>
    /// <param name="serverURL_"></param>
    /// <param name="systemDirectory_"></param>
    /// <param name="downloadDirectory_"></param>
    public ProgramFiles(
      FormDownload parentForm_,
      UltraGrid grid_,
      UltraProgressBar progressBar_,
      string serverURL_,
      string systemDirectory_,
      string downloadDirectory_)
    {
      parentForm = parentForm_;
      grid = grid_;			
      progressBar = progressBar_;
      serverURL = serverURL_;
      systemDirectory = systemDirectory_;	
      downloadDirectory = downloadDirectory_;

      // Every other field comes from the arguments, so a manifest can only be assigned after
      // construction, once grid and the directories exist.
      programs = new List<ProgramFile>();
    }

    /// <summary>
    /// ダウンロードを開始する。
    /// </summary>
    public void DownloadStart(WebClient webClient_)
    {
      webClient = webClient_;

      // At least one entry is required, because indexing programs[0] on an empty list throws
      // ArgumentOutOfRangeException.
      currentDownloadIndex = 0;
      ProgramFile test = programs[currentDownloadIndex];
      programFileDownloadProc();
    }

    /// <summary>
    /// ダウンロード処理
    /// </summary>
    void programFileDownloadProc()
    {
      // Only one download is in flight at a time. Entries that need no update are skipped
      // synchronously, and the method returns as soon as it starts an async download; the
      // completion handler resumes the loop at the next index.
      while (currentDownloadIndex < programs.Count)
      {
        ProgramFile pf = programs[currentDownloadIndex];
        // Integer percentage of entries already passed, e.g. index 2 of 8 gives 2*100/8 = 25.
        // Count is nonzero inside the loop, so there is no division by zero.
        progressBar.Value = currentDownloadIndex * 100 / programs.Count;
        if (pf.IsNeedVersionUp)
        {
          // A FileName that resolves outside its download directory (e.g. "..\x.dll") is marked
          // failed and skipped without any request being made.
          if (!IsInsideDirectory(pf.DownloadDirectory, pf.FileName))
          {
            pf.DownloadResult = DownloadResultType.ダウンロード失敗しました;
            IsDownloadSuccess = false;
            currentDownloadIndex++;
            continue;
          }
          // The sub-directory is joined with a "/" only when it is non-empty, e.g. sub "bin" and
          // file "a.dll" give serverURL + "bin/a.dll", and an empty sub gives serverURL + "a.dll".
          string url = serverURL + pf.ServerSubDirectory + (pf.ServerSubDirectory == "" ? "" : "/") + pf.FileName;
          webClient.DownloadFileAsync(new Uri(url), Path.Combine(pf.DownloadDirectory, pf.FileName));
          return;
        }
        currentDownloadIndex++;
      }
      // This runs only once every index has been passed, so group rollback sees the final result
      // of each file before the form is told that downloading finished.
      GroupCheck();
      parentForm.programFilesDownloadComplete();
    }

    /// <summary>
    /// ダウンロードの進行状況が変化した。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void programFiles_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      programs[currentDownloadIndex].ProgressChange(e);
    }

    /// <summary>
    /// Treats all files that share a positive GroupNo as a unit: if any member did not finish
    /// normally, every member's downloaded file is deleted.
    /// </summary>
    void GroupCheck()
    {
      for (int pfi = 0; pfi < programs.Count; ++pfi)
      {
        if (programs[pfi].GroupNo > 0)
        {
          int current = programs[pfi].GroupNo;
          int pf2 = pfi;
          bool isSucceed = true;
          // The scan starts at pfi because pfi is the first member of its group still carrying the
          // number; e.g. groups [1,2,1] at pfi 0 check indices 0 and 2.
          for (; pf2 < programs.Count; ++pf2)
          {
            if (programs[pf2].GroupNo == current && programs[pf2].DownloadResult != DownloadResultType.正常に完了しました)
            {
              isSucceed = false;
              break;
            }
          }
          if (!isSucceed)
          {
            foreach (ProgramFile pfile in programs)
            {
              if (pfile.GroupNo == current)
              {
                // The -1 marks the group as handled, so later members fail the GroupNo > 0 test
                // and the group is neither rescanned nor deleted twice.
                pfile.GroupNo = -1;
                try
                {
                  // The same containment check used before downloading keeps the delete inside the
                  // download directory, and a failed delete is ignored so the other members are
                  // still processed.
                  if (IsInsideDirectory(pfile.DownloadDirectory, pfile.FileName))
                  {
                    File.Delete(Path.Combine(pfile.DownloadDirectory, pfile.FileName));
                  }
                }
                catch (Exception) { }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// ファイル名がディレクトリの中を指しているか
    /// </summary>
    /// <param name="directory_"></param>
    /// <param name="fileName_"></param>
    /// <returns></returns>
    static bool IsInsideDirectory(string directory_, string fileName_)
    {
      try
      {
        // An empty or null directory means the current directory. GetFullPath resolves "." and
        // ".." segments so the prefix test compares real locations.
        string baseDir = Path.GetFullPath(string.IsNullOrEmpty(directory_) ? "." : directory_);
        // The trailing separator stops a sibling with a longer name from passing, e.g. base
        // "C:\dl\" does not prefix "C:\dl2\a.dll", but "C:\dl" would.
        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
          baseDir += Path.DirectorySeparatorChar;
        }
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName_));
        return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
      }
      catch (Exception)
      {
        // Any path error, such as invalid characters or a null file name, is reported as not
        // inside.
        return false;
      }
    }

    /// <summary>
    /// ファイルのダウンロードが完了した。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void programFile_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
      // currentDownloadIndex still points at the entry whose download just ended, because
      // programFileDownloadProc returned without advancing it.
      ProgramFile pf = programs[currentDownloadIndex];

      // キャンセルされた
      if (e.Cancelled)
      {
        // キャンセルで終了したことを通知
        do
        {
          pf = programs[currentDownloadIndex];
          if (pf.DownloadResult != DownloadResultType.すでに最新バージョンが存在します)
          {
            pf.DownloadResult = DownloadResultType.キャンセルしました;
          }
          ++currentDownloadIndex;
        } while (currentDownloadIndex < programs.Count);
        parentForm.StopModeButtonSetting(FormDownload.MessageType.ダウンロードキャンセル);

        // 途中だったダウンロードフォルダは削除
        try
        {
          // The whole download directory is removed recursively, including files that already
          // finished. Failures are ignored, and the method returns without calling
          // programFileDownloadProc or GroupCheck.
          Directory.Delete(downloadDirectory, true);
        }
        catch (Exception) { }
        return;
      }
      // 正常に終了したか
      if (e.Error != null)
      {
        pf.DownloadResult = DownloadResultType.ダウンロード失敗しました;
        IsDownloadSuccess = false;
      }
      else
      {
        // エラーが生じなかった場合
        if (IsDownloadSuccess)
        {
          IsDownloadSuccess &= pf.IsDownloadSuccess();
        }
        else
        {
          pf.IsDownloadSuccess();
        }
      }
      // CommonDirectoryのファイルは自動的にサーバーからのダウンロードで上書き
      if (IsDownloadSuccess && pf.IsCommonDirFile)
      {
        try
        {
          // The verified file is copied over any existing copy in the directory obtained from
          // FendevioCommonConfigManager. A copy failure turns this file and the whole run into a
          // failure.
          File.Copy(
            Path.Combine(pf.DownloadDirectory, pf.FileName),
            Path.Combine(FendevioCommonConfigManager.GetInstance().CommonDirectory, pf.FileName),
            true);
        }
        catch (Exception) 
        {
          pf.DownloadResult = DownloadResultType.ダウンロード失敗しました;
          IsDownloadSuccess = false;
        }
      }
      // ファイルのダウンロードに失敗したら削除しておく
      if (pf.DownloadResult == DownloadResultType.ダウンロード失敗しました)
      {
        try
        {
          File.Delete(Path.Combine(pf.DownloadDirectory, pf.FileName));
        }
        catch (Exception) { }
      }
      // プログレスバーをカウントアップ
      progressBar.Value = currentDownloadIndex * 100 / programs.Count;

      // 次のダウンロードを開始
      currentDownloadIndex++;
      programFileDownloadProc();
    }

    WebClient webClient = null;

    /// <summary>
    /// フォーム
    /// </summary>
    FormDownload parentForm = null;
    /// <summary>
    /// グリッド
    /// </summary>
    UltraGrid grid = null;

    /// <summary>
    /// プログレスバー
    /// </summary>
    UltraProgressBar progressBar = null;
    /// <summary>
    /// Shared cursor into programs, used by the loop, the progress handler and the completion
    /// handler; it is valid only while a download chain is running.
    /// </summary>
    int currentDownloadIndex;

    /// <summary>
    /// 実行ファイルを置くディレクトリ
    /// </summary>
    string systemDirectory = "";
    /// <summary>
    /// ダウンロードディレクトリ
    /// </summary>
    string downloadDirectory = "";
    /// <summary>
    /// サーバーのURL
    /// </summary>
    string serverURL = "";
  }

  /// <summary>
  /// プログラムファイルの基底クラス
  /// </summary>
  [Serializable()]
  [XmlType("ProgramFilesBaseObmelor")]
  public class ProgramFilesBase
  {
    /// <summary>
    /// ファイル名
    /// </summary>
    protected string fileName = "";
    /// <summary>
    /// ファイル名
    /// </summary>
    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }
    /// <summary>
    /// バージョン
    /// </summary>
    protected string version = "0.0";
    /// <summary>
    /// バージョン
    /// </summary>
    public string Version
    {
      get { return version; }
      set { version = value; }
    }
    /// <summary>
    /// メモ
    /// </summary>
    protected string memo = "";
    /// <summary>
    /// メモ
    /// </summary>
    public string Memo
    {
      get { return memo; }
      set { memo = value; }
    }
    /// <summary>
    /// 注意事項
    /// </summary>
    protected string attention = "";
    /// <summary>
    /// 注意事項
    /// </summary>
    public string Attention
    {
      get { return attention; }
      set { attention = value; }
    }
    /// <summary>
    /// ダウンロードディレクトリ
    /// </summary>
    protected string downloadDirectory = "";
    /// <summary>
    /// DownloadDirectory
    /// </summary>
    public string DownloadDirectory
    {
      get { return downloadDirectory; }
      set { downloadDirectory = value; }
    }

    /// <summary>
    /// CommonDirectoryのファイルか
    /// </summary>
    protected bool isCommonDirFile = false;
    /// <summary>
    /// CommonDirectoryのファイルか
    /// </summary>
    public bool IsCommonDirFile
    {
      get { return isCommonDirFile; }
      set { isCommonDirFile = value; }
    }

    /// <summary>
    /// md5文字列
    /// </summary>
    protected string md5;
    /// <summary>
    /// md5文字列
    /// </summary>
    public string MD5
    {
      get { return md5; }
      set { md5 = value; }
    }

    /// <summary>
    /// 指定したグループの中で正常終了していないものがあったら
    /// すべてのダウンロードファイルを削除する。
    /// </summary>
    protected int groupNo = 0;
    /// <summary>
    /// グループNo
    /// </summary>
    public int GroupNo
    {
      get { return groupNo; }
      set { groupNo = value; }
    }
  }

  /// <summary>
  /// プログラムファイル
  /// </summary>
  public class ProgramFile : ProgramFilesBase
  {

    /// <summary>
    /// グリッド
    /// </summary>
    UltraGrid grid;
    /// <summary>
    /// グリッド
    /// </summary>
    public UltraGrid Grid
    {
      get { return grid; }
      set { grid = value; }
    }
    /// <summary>
    /// グリッドのデータ列
    /// </summary>
    UltraDataRow row = null;

    /// <summary>
    /// 実行ファイルディレクトリ
    /// </summary>
    string systemDirectory = "";
    /// <summary>
    /// 実行ファイルディレクトリ
    /// </summary>
    public string SystemDirectory
    {
      get { return systemDirectory; }
      set { systemDirectory = value; }
    }
    /// <summary>
    /// サーバーのサブディレクトリ
    /// </summary>
    string serverSubDirectory = "";
    /// <summary>
    /// サーバーのサブディレクトリ
    /// </summary>
    public string ServerSubDirectory
    {
      get { return serverSubDirectory; }
      set
      {
        // Trimming applies only through this setter; NodeSet assigns the field directly with the
        // untrimmed XML text.
        serverSubDirectory = value.Trim();
      }
    }


    /// <summary>
    /// 新バージョン
    /// </summary>
    string newVersion = "0.0";

    /// <summary>
    /// 新バージョン
    /// </summary>
    public string NewVersion
    {
      get { return newVersion; }
      set { newVersion = value; }
    }
    
    /// <summary>
    /// バージョンアップのターゲットになるファイル名群
    /// </summary>
    List<string> targetFileNames;
    /// <summary>
    /// バージョンアップのターゲットになるファイル名群
    /// </summary>
    public List<string> TargetFileNames
    {
      get { return targetFileNames; }
      set { targetFileNames = value; }
    }
    /// <summary>
    /// バージョンアップのターゲットになるファイル名のMD5群
    /// </summary>
    List<string> targetMD5s;
    /// <summary>
    /// バージョンアップのターゲットになるファイル名のMD5群
    /// </summary>
    public List<string> TargetMD5s
    {
      get { return targetMD5s; }
      set { targetMD5s = value; }
    }

    /// <summary>
    /// バージョンアップが必要か
    /// </summary>
    bool isNeedVersionUp = false;
    /// <summary>
    /// バージョンアップが必要か
    /// </summary>
    public bool IsNeedVersionUp
    {
      get { return isNeedVersionUp; }
      set { isNeedVersionUp = value; }
    }

    /// <summary>
    /// ダウンロード結果
    /// </summary>
    DownloadResultType downloadResult;
    /// <summary>
    /// ダウンロード結果
    /// </summary>
    public DownloadResultType DownloadResult
    {
      get { return downloadResult; }
      set
      {
        downloadResult = value;

        // The grid cell shows the enum member's name, and a row must already exist; Check
        // therefore writes the field, not this property.
        row.SetCellValue("ダウンロード結果", Enum.GetName(typeof(DownloadResultType), downloadResult));
      }
    }

    /// <summary>
    /// インスタンスを生成する
    /// </summary>
    public ProgramFile()
    {
      targetFileNames = new List<string>();
      targetMD5s = new List<string>();
    }

    /// <summary>
    /// XMLの情報を取得する
    /// </summary>
    /// <param name="node_"></param>
    /// <param name="tagName_"></param>
    /// <param name="default_"></param>
    /// <returns></returns>
    string GetNodeValue(XmlNode node_, string tagName_, string default_)
    {
      try
      {
        // A missing element (indexer returns null) or an empty one such as <Memo/> (no FirstChild)
        // throws, and the default is returned instead.
        return node_[tagName_].FirstChild.Value;
      }
      catch (Exception)
      {
        return default_;
      }
    }

    /// <summary>
    /// ターゲットになるファイルのノード情報を取得する
    /// </summary>
    /// <param name="node_"></param>
    void GetTargetFilesNode(XmlNode node_)
    {
      // Names and hashes are parallel lists paired by index, so the two Add calls below must stay
      // together.
      targetFileNames.Clear();
      targetMD5s.Clear();

      // TargetFilesのノードを取得
      XmlNode nodeTargetFile = node_["TargetFiles"];
      // Unlike GetNodeValue, a missing TargetFiles element, or a TargetFile without FileName or
      // MD5, throws here and propagates out of NodeSet to the manifest setter.
      foreach (XmlNode nodeCurrent in nodeTargetFile.ChildNodes)
      {
        if (nodeCurrent.Name == "TargetFile")
        {
          targetFileNames.Add(nodeCurrent["FileName"].FirstChild.Value);
          targetMD5s.Add(nodeCurrent["MD5"].FirstChild.Value);
        }
      }
    }

    /// <summary>
    /// XMLの情報をセットする
    /// </summary>
    /// <param name="node_"></param>
    public void NodeSet(XmlNode node_, string downloadDirectory_)
    {
      fileName = GetNodeValue(node_, "FileName", "");
      newVersion = GetNodeValue(node_, "NewVersion", "0");
      memo = GetNodeValue(node_, "Memo", "");
      attention = GetNodeValue(node_, "Attention", "");
      // CommonDirectoryは共通モジュールから取得する。バージョンアップモジュールは使えない
      downloadDirectory = GetNodeValue(node_, "DownloadDirectory", downloadDirectory);
      // The test uses the raw XML value before any path combination, so only the exact text
      // "CommonDirectory" marks a common-directory file.
      isCommonDirFile = (downloadDirectory == "CommonDirectory") ? true : false;
      if (string.IsNullOrEmpty(downloadDirectory_))
      {
        downloadDirectory = downloadDirectory_;
      }
      else
      {
        downloadDirectory = Path.Combine(
          downloadDirectory,
          downloadDirectory_);
      }
      serverSubDirectory = GetNodeValue(node_, "SubDirectory", "");
      md5 = GetNodeValue(node_, "MD5", "");

      // A GroupNo that is not an integer throws FormatException, which is not caught in NodeSet.
      groupNo = int.Parse(GetNodeValue(node_, "GroupNo", "0"));

      GetTargetFilesNode(node_);
    }

    /// <summary>
    /// ファイルの情報を調べる。
    /// </summary>
    public void Check()
    {
      try
      {
        // An entry without target files or hashes always counts as needing an update.
        if (targetFileNames.Count < 1 || targetMD5s.Count < 1)
        {
          isNeedVersionUp = true;
        }
        else
        {
          // The loop stops at the first target for which isNeedVersionUp becomes true; a missing
          // target file forces true.
          for (int i = 0; i < targetFileNames.Count; ++i)
          {
            string fileName = Path.Combine(systemDirectory, targetFileNames[i]);
            if (File.Exists(fileName))
            {
              isNeedVersionUp = MD5Check(fileName, targetMD5s[i]);
            }
            else
            {
              isNeedVersionUp = true;
            }
            if (isNeedVersionUp)
            {
              break;
            }
          }
        }

        if (!isNeedVersionUp)
        {
          // The field is set directly, because no grid row exists yet and the property setter
          // writes to the row.
          downloadResult = DownloadResultType.すでに最新バージョンが存在します;
        }

        if (downloadResult == DownloadResultType.すでに最新バージョンが存在します)
        {
          return;
        }

        // The row is added only once per instance, even if Check is called again. If the grid's
        // DataSource is not an UltraDataSource, the cast yields null and the exception is
        // swallowed, leaving row null.
        if (row == null)
        {
          row = (grid.DataSource as UltraDataSource).Rows.Add();
          row.SetCellValue("説明", memo);
          row.SetCellValue("備考", attention);
          row.SetCellValue("進行状況", 0);
          row.SetCellValue("新バージョン", newVersion);
          row.SetCellValue("ダウンロード結果", downloadResult);
          row.SetCellValue("ファイル名", fileName);
        }
      }
      catch (Exception) { }
    }

    /// <summary>
    /// ファイルがダウンロード出来てているか
    /// </summary>
    /// <returns></returns>
    public bool IsDownloadSuccess()
    {
      bool isSuccess = false;
      try
      {
        // The downloaded copy is hashed against the manifest's MD5. A mismatch, a missing file or
        // an empty expected hash all count as failure and delete the file.
        string fileName = Path.Combine(downloadDirectory, FileName);
        try
        {
          isSuccess = MD5Check(fileName, md5);
        }
        catch (Exception)
        {
          isSuccess = false;
        }
        if (isSuccess)
        {
          DownloadResult = DownloadResultType.正常に完了しました;
        }
        else
        {
          DownloadResult = DownloadResultType.ダウンロード失敗しました;
          File.Delete(fileName);
        }
      }
      catch (Exception)
      {
        isSuccess = false;
      }
      return isSuccess;
    }

    /// <summary>
    /// MD5チェックサムチェック
    /// </summary>
    /// <param name="fileName_"></param>
    /// <param name="checkMD5_"></param>
    /// <returns></returns>
    public bool MD5Check(string fileName_, string checkMD5_)
    {
      bool ret = false;
      try
      {
        // An empty expected hash is an error here rather than a mismatch, so callers see an
        // exception and not false.
        if (String.IsNullOrEmpty(checkMD5_))
        {
          throw new Exception("バージョンUP情報ファイルが不正です");
        }

        using (FileStream fs = new FileStream(fileName_, FileMode.Open, FileAccess.Read))
        {
          System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
          StringBuilder sb = new StringBuilder();
          // Each hash byte becomes two lowercase hex digits, e.g. bytes 0x0A, 0xFF give "0aff".
          // The comparison ignores case, so an uppercase manifest hash still matches.
          foreach (byte hashByte in md5.ComputeHash(fs))
          {
            sb.Append(hashByte.ToString("x2")); // 16進2桁に変換
          }
          ret = String.Equals(sb.ToString(), checkMD5_, StringComparison.OrdinalIgnoreCase);  // 等しければtrue
        }
      }
      catch (Exception)
      {
        // Rethrowing keeps the original stack trace; a missing or unreadable file surfaces as its
        // IO exception.
        throw;
      }
      return ret;
    }

    /// <summary>
    /// ダウンロードの進行状況が変化した
    /// </summary>
    /// <param name="e"></param>
    public void ProgressChange(DownloadProgressChangedEventArgs e)
    {
      // Sets the percentage reported by WebClient for the file currently downloading in this
      // entry's grid row.
      row.SetCellValue("進行状況", e.ProgressPercentage);
    }

    /// <summary>
    /// ダウンロード完了
    /// </summary>
    public void DownloadComplete()
    {
      // Forces the progress cell to 100 regardless of the last reported percentage.
      row.SetCellValue("進行状況", 100);
    }
  }

}
