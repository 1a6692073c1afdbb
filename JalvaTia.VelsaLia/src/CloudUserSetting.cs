/*
 * Keeps an ordered list of user and Paid pairs, newest first; the public Settings list is what
 * gets stored, since both indexers are marked XmlIgnore. The two-argument indexer and UserItemAdd
 * both put the touched entry at index 0. The one-argument indexer scans from the start, so it
 * returns the Paid value most recently stored for a user. Settings must not be set to null, or
 * every member below throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
    [Serializable()]
    public class CloudUserSetting
    {
        private List<CloudUserItem> settings;

        public CloudUserSetting()
        {
            settings = new List<CloudUserItem>();
        }

        public List<CloudUserItem> Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        /// <summary>
        /// 指示した項目を返却する。
        /// 項目が存在しない場合に、追加を行い、返却する。
        /// </summary>
        /// <param name="userID_">使用者.</param>
        /// <param name="paid_">payid</param>
        /// <returns></returns>
        [XmlIgnore()]
        public CloudUserItem this[string userID_, string paid_]
        {
            get
            {
                // Loops over a snapshot array so entries can be removed from settings during the
                // loop; every entry matching both values is removed, not just the first.
                foreach (CloudUserItem item in settings.ToArray())
                {
                    if ((item.UserID == userID_) && (item.Paid == paid_))
                    {
                        settings.Remove(item); //一旦削除してから下で追加する。先頭に追加
                    }
                }
                // Reading this indexer always changes the list: a new item goes to index 0 even
                // when nothing matched, so reading ("a","x") on [("b","y")] leaves
                // [("a","x"),("b","y")].
                CloudUserItem newItem = new CloudUserItem();
                settings.Insert(0, newItem); //先頭に追加
                newItem.UserID = userID_;
                newItem.Paid = paid_;
                return newItem;
            }
        }

        [XmlIgnore()]
        public string this[string userID_]
        {
            get
            {
                foreach (CloudUserItem item in settings)
                {
                    // The first match wins, and new entries go to the front, so this is the latest
                    // Paid stored for the user.
                    if (item.UserID == userID_)
                    {
                        return item.Paid;
                    }
                }
                // A user with no entry gives the empty string, never null.
                return ""; //見つからないかった場合は、空白を返却。
            }
        }

        /// <summary>
        /// 指示したUserIDのアイテムを追加する。UserIDは削除して、一番先頭に追加
        /// </summary>
        /// <param name="userID_"></param>
        /// <param name="paid_"></param>
        public void UserItemAdd(string userID_, string paid_)
        {
            List<CloudUserItem> newList = new List<CloudUserItem>();
            //同じuserIDを保存しないようにする。
            foreach (CloudUserItem item in settings)
            {
                // Unlike the two-argument indexer, this drops every entry for the user whatever
                // its Paid, so exactly one entry for this user remains after the call.
                if (!(item.UserID == userID_))
                {
                    newList.Add(item);
                }
            }
            // Refills the same list object instead of assigning newList, so anyone holding the
            // Settings list sees the change.
            settings.Clear();
            settings.AddRange(newList);

            //追加
            CloudUserItem newItem = new CloudUserItem();
            settings.Insert(0, newItem); //先頭に追加
            newItem.UserID = userID_;
            newItem.Paid = paid_;
        }
    }

    [Serializable()]
    public class CloudUserItem
    {
        String userID = "";

        public String UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        String paid = "";

        public String Paid
        {
            get { return paid; }
            set { paid = value; }
        }
    }
}
