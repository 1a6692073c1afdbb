using System;
using System.Windows.Forms;


namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// CipherDataItem クラスは、魔法陣の保存ファイル内の1データを格納するクラスです
    /// </summary>
    public class CipherDataItem
    {


        #region Field Block

        private string fieldName;
        private CipherDataManager owner;
        /// <summary>
        /// Starts as an empty string, so a new item reads as "" through S and as 0 through I.
        /// </summary>
        private string data = "";

        #endregion


        #region Constructor

        /// <summary>
        /// owner_ must not be null, because every setter reads owner.IsReadOnly.
        /// </summary>
        public CipherDataItem( CipherDataManager owner_, string fieldName_ )
        {
            owner = owner_;
            fieldName = fieldName_;
        }

        #endregion


        #region Override Method


        /// <summary>
        /// デバック用文字列
        /// </summary>
        /// <returns>
        /// field : (フィールド名), data : (値)
        /// </returns>
        public override string ToString()
        {
            return "field : " + fieldName + ", data : " + data;
        }

        #endregion


        #region Public Property

        public string FieldName
        {
            set
            {
                // A read-only owner makes the rename a silent no-op rather than an error.
                if( !owner.IsReadOnly )
                {
                    fieldName = value;
                }
            }
            get
            {
                return fieldName;
            }
        }

        public string S
        {
            set
            {
                try
                {
                    if( !owner.IsReadOnly )
                    {
                        data = value;
                    }
                }
                catch
                {
                    throw;
                }
            }
            get
            {
                try
                {
                    return data;
                }
                catch
                {

                    throw;
                }
            }
        }

        public int I
        {
            set
            {
                try
                {
                    if( !owner.IsReadOnly )
                    {
                        // The integer is stored as its text form, so -5 is kept as "-5" and 0 as
                        // "0".
                        data = ( value != 0 ) ? value.ToString() : "0";
                    }
                }
                catch
                {
                    throw;
                }
            }
            get
            {
                try
                {
                    // Empty text reads as 0. NumberStyles.Any also accepts group separators and
                    // currency signs, so "1,234" reads as 1234. Text that is not a number throws
                    // FormatException, and a value outside the int range throws OverflowException.
                    return ( !String.IsNullOrEmpty( data ) ) ? int.Parse( data, System.Globalization.NumberStyles.Any ) : 0;
                }
                catch
                {
                    throw;
                }
            }
        }

        #endregion
    }
}
