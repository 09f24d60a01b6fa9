/*
 * Turns stored code strings into Chinese display text. Text maps codes "1" to "5" to member and
 * agent status labels, and DX maps "-1" and "0" to "10" to submission result messages. Both
 * methods return the input unchanged when no case matches.
 */
namespace BLL
{
    public class A<T>
    {
        public string Text(string obj)
        {
            // obj is already a string, so ToString returns it as is, but a null obj throws
            // NullReferenceException here instead of reaching the fallback. For example, "4"
            // returns "代理" and "9" returns "9".
            switch (obj.ToString())
            {
                case "1":
                    return "申请会员";

                case "2":
                    return "申请代理";

                case "3":
                    return "正式会员";

                case "4":
                    return "代理";

                case "5":
                    return "非正式";
            }
            return obj;
        }

        public string DX(string obj)
        {
            // Matching is exact string comparison, so "01" or " 1" match no case and come back
            // unchanged.
            switch (obj.ToString())
            {
                case "0":
                    return "提交成功";

                case "1":
                    return "提交失败";

                case "2":
                    return "用户不存在";

                case "3":
                    return "上级用户不存在";

                case "4":
                    return "扩展号码错误";

                case "5":
                    return "手机号码为空";

                case "6":
                    return "信息内容为空";

                case "7":
                    return "屏蔽字错误";

                case "8":
                    return "验证错误";

                case "9":
                    return "配额不足";

                case "10":
                    return "超过最大连接数";

                case "-1":
                    return "未知错误";
            }
            return obj;
        }

        /// <summary>
        /// Returns its argument unchanged. It is the only member of this class that uses the type
        /// parameter T.
        /// </summary>
        public T tt(T a)
        {
            return a;
        }
    }
}
