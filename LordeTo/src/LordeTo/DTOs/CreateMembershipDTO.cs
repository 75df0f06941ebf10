/*
 * Carries a membership's user name, password, e-mail and user id, plus IsUpdate and IsDelete
 * flags, on top of CallDTOBase.
 */
using System;

namespace LordeTo.DTOs
{
    public class CreateMembershipDTO : CallDTOBase
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string EMail { get; set; }
        public Guid UserId { get; set; }
        public bool IsUpdate { get; set; }
        public bool IsDelete { get; set; }
    }
}
