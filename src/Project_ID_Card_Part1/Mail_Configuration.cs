/*
 * Holds SMTP account settings in mutable properties and turns them into a configured SmtpClient on
 * request. Get_SMTP_Client reads every setting at call time, so the properties must be filled in
 * before it is called. On any exception it logs the message through Form1.mainobj and returns
 * null, so callers must check the result before sending.
 */
using System;
using System.Net.Mail;

namespace Project_ID_Card_Part1
{
    public sealed class Mail_Configuration
    {
        private string _User_name = string.Empty;
        public string User_name
        {
            get { return _User_name; }
            set { _User_name = value; }
        }

        private string _Email_ID = string.Empty;
        public string Email_ID
        {
            get { return _Email_ID; }
            set { _Email_ID = value; }
        }

        private string _Password = string.Empty;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _SMTP_Server = string.Empty;
        public string SMTP_Server
        {
            get { return _SMTP_Server; }
            set { _SMTP_Server = value; }
        }
        /// <summary>
        /// Defaults to 0 when never assigned; the client is then built with port 0.
        /// </summary>
        private int _Port_no;
        public int Port_no
        {
            get { return _Port_no; }
            set { _Port_no = value; }
        }

        private bool _Enable_SSL = false;
        public bool Enable_SSL
        {
            get { return _Enable_SSL; }
            set { _Enable_SSL = value; }
        }

        private string _Type_of_Encrypted_Connection = "None";
        public string Type_of_Encrypted_Connection
        {
            get { return _Type_of_Encrypted_Connection; }
            set { _Type_of_Encrypted_Connection = value; }
        }


        public SmtpClient Get_SMTP_Client()
        {
            try
            {
                SmtpClient client = new SmtpClient(SMTP_Server, Port_no);
                if (Port_no != 465)
                {
                    client.Port = Port_no;
                }

                client.Host = SMTP_Server;
                client.Port = Port_no;
                // SSL follows Enable_SSL; Type_of_Encrypted_Connection is not
                // consulted here.
                client.EnableSsl = Enable_SSL;
                // Must come before Credentials is assigned, because setting UseDefaultCredentials
                // replaces whatever credentials the client already holds.
                client.UseDefaultCredentials = false;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                // The login name is Email_ID, not User_name; User_name plays no part in
                // authentication here.
                client.Credentials = new System.Net.NetworkCredential(Email_ID, Password);
                client.EnableSsl = Enable_SSL;
                return client;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return null;
            }
          
        }



    }
}
