namespace BraraVel.member
{
    /// <summary>
    /// The member's full details (getAllMemberInfo), in the same view as the base details.
    /// </summary>
    public class Member_detail_form : Member_base_detail_form
    {
        public Member_detail_form(Main_form main_form) : base(main_form)
        {
            this.Name = "Member_detail_form";
        }
    }
}
