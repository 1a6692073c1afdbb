/*
 * Prepares loaded data in a DataManager for the form: it determines the filing kind, writes fixed
 * values into several fields, sets input attributes, reformats a text column, deletes two fields
 * and removes HSZ900 tables, then runs the full calculation. The calculation runs last, after all
 * these values and attributes are in place. Any exception raised along the way is rethrown as a
 * LambdaException with the original as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
    public static class ConvertYomikomi {
        public static void Execute(DataManager D) {

            try {
                Table_KKIHON.GetSinkokuKind(D);

                //会計年度
                D["KKIHON_T_1_3_1"].SS = "読込データ";

                //申告区分
                D["KOF001_T_1_1_12"].SS = "1";//次年度

                //書類コード
                D["KZDAIR_T_5_1_1"].SS = "1";

                //帳票様式ＩＤ
                D["KZDAIR_T_5_1_3"].SS = "27";

                //自動入力で同じ
                D["KOA025_T_4_1_2"].A = FieldAttribute.AutoInput;
                D["KOA025_T_4_2_2"].A = FieldAttribute.AutoInput;
                D["KOA111_T_6_3_18"].A = FieldAttribute.AutoInput;
                D["KOA121_T_6_3_18"].A = FieldAttribute.AutoInput;
                D["KOA131_T_6_2_19"].A = FieldAttribute.AutoInput;

                //対価のある譲渡等の対価
                bool kessan = MenuUtility.IsFormSelected(D, "KOB100", "KEISAN");
                // The form selection check decides the attribute: auto-input when KOB100 with
                // KEISAN is selected, otherwise no input, for both fields.
                D["KOF010_T_4_2_11"].A = kessan ? FieldAttribute.AutoInput : FieldAttribute.NoInput;
                D["KOF010_T_4_3_11"].A = kessan ? FieldAttribute.AutoInput : FieldAttribute.NoInput;

                //通知区分チェックボックス
                DataRow[] rows = D.T.Tables["KOB5501"].Select();
                string str;
                foreach (DataRow dr in rows) {
                    // Existing CRLF pairs are stripped first, so running this again re-splits the
                    // text instead of adding a second break; for example "ABCDEFGHI" becomes
                    // "ABCDEF\r\nGHI", while text of six characters or fewer is left unbroken.
                    str = dr["C7"].ToString().Replace("\r\n", "");;
                    if (str.Length > 6) {
                        str = str.Substring(0, 6) + "\r\n" + str.Substring(6, str.Length - 6);
                    }
                    dr["C7"] = str;
                }

   
                #region KOA024_T_7_8_9
                D["KOA024_T_7_8_9"].A = FieldAttribute.NoInput;
                D["KOA024_T_7_8_9"].SS = "0";
                #endregion

                #region KOA025_T_4_7_17 18 19
                D["KOA025_T_4_7_17"].A = FieldAttribute.Input;
                D["KOA025_T_4_7_18"].A = FieldAttribute.Input;
                D["KOA025_T_4_7_19"].A = FieldAttribute.Input;
                #endregion

                #region KOA025_T_3_7_
                D["KOA025_T_3_7_1"].SS = "0";
                D["KOA025_T_3_7_2"].SS = "0";
                D["KOA025_T_3_7_3"].SS = "0";
                D["KOA025_T_3_7_4"].SS = "0";
                D["KOA025_T_3_7_5"].SS = "0";
                D["KOA025_T_3_7_6"].SS = "0";

                #endregion

                #region 経理状況
                D.DeleteField("KOB131_T_7_1_3");
                D.DeleteField("KOB131_T_7_2_3");
                #endregion

                //帳票空のＨＳＺ９００削除
                for (int i = 1; i <= 13; i++) {
                    // The names checked run from HSZ9001 to HSZ90013; the Contains check ensures
                    // Remove is only called for a table that exists.
                    if (D.T.Tables.Contains(string.Format("HSZ900{0}", i))) {
                        D.T.Tables.Remove(string.Format("HSZ900{0}", i));
                    }
                }

                //計算
                CalculateMain.AllExecute(D, new EventArgs());

            } catch (Exception ex) {
                // The original exception is kept as the inner exception, so callers see one
                // exception type for any conversion failure.
                throw new LambdaException("データ変換エラー <ConvertYomikomi>", ex);
            }
        }
    }
}
