/*
 * Keeps the full mail list last received from the server, counts unread mail per type from it, and
 * builds the mail requests sent through NetworkManager. Counts are worked out on each call instead
 * of being stored, so they always follow the last list given to parse. CleanUp replaces the list
 * with a fresh empty message instead of null. The send methods only build and send requests; none
 * of them changes the stored list.
 */
using System;
using proto;
using table;
using System.Collections.Generic;
using DorneLix.Network;
using UnityEngine;

namespace DorneLix
{
    public class MailManger
    {
        private static MailManger s_instance = new MailManger();

        public static MailManger Instance
        {
            get { return s_instance; }
        }

        public MSG_SC_MailFullList mailFullList { get; set; }

        public int mail_unread_num = 0;
        
        /// <summary>
        /// Looks up the G_MAIL_MAX_SIZE global record on every access. When the record is missing
        /// it logs an error and returns null, so callers must check before indexing.
        /// </summary>
        public List<int> max_mail_nums
        {
            get
            {
                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_MAIL_MAX_SIZE");
                if (record != null)
                    return record.r_int;

                Debug.LogError("mails max num get error");
                return null;
            }
        }
        public bool has_refresh_full_list = false;
        public bool delete_buy_hand = false;

        //清除状态
        public void CleanUp()
        {
            // An empty message is used instead of null, so code that reads mailFullList after a
            // reset still finds an object.
            mailFullList = new MSG_SC_MailFullList();
            has_refresh_full_list = false;
            delete_buy_hand = false;
        }

        ///////////////// parse  ////////////////
        public void parse(MSG_SC_MailFullList message)
        {
            mailFullList = message;
        }

        /// <summary>
        /// 获取未读邮件数量
        /// </summary>
        /// <returns></returns>
        public int UnReadAllMailNum()
        {
            // Adds up the three per-type counts: 2 game, 1 system and 0 personal unread give 3.
            // Each call to UnReadMailNum scans the whole list again.
            UnReadMailNum();
            int total_num = 0;
            for(int i =0;i<UnReadMailNum().Count;i++)
            {
                total_num += UnReadMailNum()[i];
            }
            return total_num;
        }

        /// <summary>
        /// 按邮件类型统计未读邮件数量
        /// </summary>
        /// <returns></returns>
        public List<int> UnReadMailNum()
        {
            // The result always has three entries, in the order game, system, personal, which is
            // not the order the types are tested in. Mail of any other type is not counted.
            List<int> UnReadNum = new List<int>();
            int num_game = 0;
            int num_system = 0;
            int num_personal = 0;
            List<MailInfo> mail_list = Instance.mailFullList.mail_list;
            for (int j = 0; j < mail_list.Count; j++)
            {
                if (mail_list[j].head_info.type == MailType.MailType_System)
                {
                    if (mail_list[j].head_info.status == MailStatus.MailStatus_UnRead)
                        num_system++;
                }

                else if (mail_list[j].head_info.type == MailType.MailType_Game)
                {
                    if (mail_list[j].head_info.status == MailStatus.MailStatus_UnRead)
                        num_game++;
                }

                else if (mail_list[j].head_info.type == MailType.MailType_Personal)
                {
                    if (mail_list[j].head_info.status == MailStatus.MailStatus_UnRead)
                        num_personal++;
                } 
            }
            UnReadNum.Add(num_game);
            UnReadNum.Add(num_system);
            UnReadNum.Add(num_personal);

            return UnReadNum;
        }

        ///////////////// send  ////////////////
        public void send_MSG_CS_MailFullList()
        {
            MSG_CS_MailFullList message = new MSG_CS_MailFullList();
            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_MailSend(MailType type, UInt64 reciver_id,string content)
        {
            MSG_CS_MailSend message = new MSG_CS_MailSend();
            message.type = type;
            message.reciver_id = reciver_id;
            message.content = content;
            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_MailRead(MailType type,UInt64 id)
        {
            MSG_CS_MailRead message = new MSG_CS_MailRead();
            message.type = type;
            message.mail_id = id;
            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_MailGetAttachment(UInt64 id)
        {
            MSG_CS_MailGetAttachment message = new MSG_CS_MailGetAttachment();
            message.mail_id = id;
            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_MailDelete(List<MSG_CS_MailDelete.DeleteInfo> deleteInfo)
        {
            // Each entry and its id list are copied into new DeleteInfo objects, so the message
            // does not hold the caller's instances.
            MSG_CS_MailDelete message = new MSG_CS_MailDelete();
            for (int i = 0; i < deleteInfo.Count; i++)
            {
                MSG_CS_MailDelete.DeleteInfo _new = new MSG_CS_MailDelete.DeleteInfo();
                _new.type = deleteInfo[i].type;
                for (int k = 0; k < deleteInfo[i].mail_id_list.Count; k++)
                {
                    _new.mail_id_list.Add(deleteInfo[i].mail_id_list[k]);
                }
                message.delete_mail_list.Add(_new);
            }
            NetworkManager.Instance.SendMessage(message, true);
        }
    }
}
