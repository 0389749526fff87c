// Part of the stand-in for the card reader library (see umfDLL.cs): the member data on a card.
namespace MelraRa.Components.Entity
{
    public class UserListEnt
    {
        public UserListEnt()
        {
            UserName = Tel = MobileTel = Address = email = MemberClass = CarNo = LoginUserID = CarType = CarColor = CardID = "";
        }

        public string UserName { get; set; }
        public string Tel { get; set; }
        public string MobileTel { get; set; }
        public string Address { get; set; }
        public string email { get; set; }
        public bool Sex { get; set; }
        public string MemberClass { get; set; }
        public string CarNo { get; set; }
        public string LoginUserID { get; set; }
        public string CarType { get; set; }
        public string CarColor { get; set; }
        /// <summary>The card's serial number.</summary>
        public string CardID { get; set; }
        /// <summary>The kind of card; -1 is a card that is not a member card.</summary>
        public int PersonType { get; set; }
    }
}
