// Stand-in server: the merchant's members (added, updated, listed, looked up, paid down).
using System.Collections.Generic;

namespace Stand_in_server
{
    public partial class Server
    {
        public class Member
        {
            public string memberId;
            public string memberNo;
            public string memberName;
            public string tel;
            public string sex;
            public int status = 1;
            public string birthday;
            public string remark;
            public long point;
            // fen
            public long balance;
            public long amount;
            public int couponCount;
        }

        public readonly List<Member> members = new List<Member>();

        private void add_member_routes()
        {
            routes["/api/member/list"] = member_list;
            routes["/api/member/add"] = member_add;
            routes["/api/member/update"] = member_update;
            routes["/api/member/get"] = member_get;
            routes["/api/member/getAllMemberInfo"] = member_get;
        }

        public static Dictionary<string, object> member_json(Member m)
        {
            Dictionary<string, object> j = new Dictionary<string, object>();
            j["memberId"] = m.memberId;
            j["memberNo"] = m.memberNo;
            j["memberName"] = m.memberName;
            j["tel"] = m.tel;
            j["sex"] = m.sex;
            j["status"] = m.status;
            j["birthday"] = m.birthday;
            j["remark"] = m.remark;
            j["point"] = m.point.ToString();
            j["balance"] = m.balance.ToString();
            j["amount"] = m.amount.ToString();
            j["couponCount"] = m.couponCount.ToString();
            return j;
        }

        private object member_list(Dictionary<string, string> paras)
        {
            string filter = para(paras, "memberNo");
            List<Member> found = members.FindAll(m => filter == "" || m.memberNo == filter || m.tel == filter || m.memberName.Contains(filter));
            int page, limit;
            if (!int.TryParse(para(paras, "page"), out page) || page < 1) page = 1;
            if (!int.TryParse(para(paras, "limit"), out limit) || limit < 1) limit = 8;
            List<object> data = new List<object>();
            for (int i = (page - 1) * limit; i < found.Count && i < page * limit; i++)
            {
                data.Add(member_json(found[i]));
            }
            Dictionary<string, object> rt = reply(0, "", data);
            rt["count"] = found.Count;
            return rt;
        }

        private object member_add(Dictionary<string, string> paras)
        {
            if (para(paras, "memberName") == "" || para(paras, "tel") == "")
            {
                return reply(20001, "会员名称和手机号不能为空", null);
            }
            if (members.Exists(m => m.tel == para(paras, "tel")))
            {
                return reply(20002, "手机号已存在", null);
            }
            Member member = new Member();
            member.memberId = (members.Count + 1).ToString();
            member.memberNo = (880000 + members.Count + 1).ToString();
            member.memberName = para(paras, "memberName");
            member.tel = para(paras, "tel");
            member.sex = para(paras, "sex");
            member.birthday = para(paras, "birthDay");
            member.remark = para(paras, "reMark");
            long.TryParse(para(paras, "point"), out member.point);
            member.balance = member.amount = System.Math.Max(0, yuan_to_fen(para(paras, "amount")));
            members.Add(member);
            return reply(0, "添加成功", null);
        }

        private object member_update(Dictionary<string, string> paras)
        {
            Member member = members.Find(m => m.memberId == para(paras, "memberId"));
            if (member == null)
            {
                return reply(20003, "会员不存在", null);
            }
            member.memberName = para(paras, "memberName");
            member.tel = para(paras, "tel");
            member.status = para(paras, "status") == "0" ? 0 : 1;
            member.sex = para(paras, "sex");
            member.birthday = para(paras, "birthDay");
            member.remark = para(paras, "remark");
            return reply(0, "修改成功", null);
        }

        // by memberId; with type "2" the memberId holds a card number or phone, with "3" the
        // member's pay code
        private object member_get(Dictionary<string, string> paras)
        {
            string id = para(paras, "memberId");
            Member member = para(paras, "type") == "2" ? members.Find(m => m.memberNo == id || m.tel == id)
                : para(paras, "type") == "3" ? members.Find(m => pay_code_of(m) == id)
                : members.Find(m => m.memberId == id);
            if (member == null)
            {
                return reply(20003, "会员不存在", null);
            }
            return reply(0, "", member_json(member));
        }
    }
}
