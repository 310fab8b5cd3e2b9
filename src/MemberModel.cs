namespace DalmeNo
{
    /// <summary>
    /// 로그인한 회원 정보.
    /// </summary>
    public class MemberModel
    {
        public string approveKey { get; set; }
    }
}
