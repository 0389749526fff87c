// Stand-in for the card reader and USB key library, whose devices these machines lack: only the
// calls the program makes. The reader is always attached; the card laid on it is the file
// card.xml in the program folder (no file: no card), holding the card's serial (CardID), its
// PersonType and the member fields. WriteCardOfVIP writes them into it, ReadCardOfVIP reads
// them back. The USB key (etokenAPI) gives one key.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using MelraRa.Components.Entity;

namespace MelraRa.Components
{
    public static class umfDLL
    {
        private static readonly string CardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.xml");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(UserListEnt));

        /// <summary>Opens the reader: a handle greater than zero.</summary>
        public static int fw_init(int port, int baud)
        {
            return 1;
        }

        public static int fw_exit(int icdev)
        {
            return 0;
        }

        public static int fw_beep(int icdev, int msec)
        {
            return 0;
        }

        private static UserListEnt Card()
        {
            if (!File.Exists(CardFile))
                return null;
            using (FileStream file = File.OpenRead(CardFile))
            {
                return (UserListEnt)Serializer.Deserialize(file);
            }
        }

        /// <summary>The serial of the card on the reader, 0 when there is none.</summary>
        public static ulong LoadCard(int icdev, int mode)
        {
            UserListEnt card = Card();
            return card == null ? 0 : ulong.Parse(card.CardID);
        }

        /// <summary>As LoadCard, and the login account stored on the card ("" on a blank card).</summary>
        public static ulong LoadCard(int icdev, int mode, ArrayList keys, ref string loginUserID)
        {
            UserListEnt card = Card();
            loginUserID = card == null ? "" : card.LoginUserID;
            return card == null ? 0 : ulong.Parse(card.CardID);
        }

        public static UserListEnt GetEmptyCard()
        {
            return new UserListEnt();
        }

        public static UserListEnt ReadCardOfVIP(int icdev, ref string errstr, ArrayList keys)
        {
            UserListEnt card = Card();
            errstr = card == null ? "没有卡片" : keys.Count == 0 ? "密钥错误" : "";
            return card ?? new UserListEnt();
        }

        /// <summary>Writes the member onto the card on the reader; "" when it succeeded.</summary>
        public static string WriteCardOfVIP(int icdev, UserListEnt user, ArrayList keys)
        {
            UserListEnt card = Card();
            if (card == null)
                return "没有卡片";
            if (keys.Count == 0)
                return "密钥错误";
            user.CardID = card.CardID;
            user.PersonType = card.PersonType;
            using (FileStream file = File.Create(CardFile))
            {
                Serializer.Serialize(file, user);
            }
            return "";
        }
    }

    public static class etokenAPI
    {
        /// <summary>The keys on the USB key, opened with its password.</summary>
        public static ArrayList GetUKey(ref string errstr, ref string serialNumber, string password)
        {
            errstr = "";
            serialNumber = "UKEY-0001";
            return new ArrayList { "FFFFFFFFFFFF" };
        }
    }
}
