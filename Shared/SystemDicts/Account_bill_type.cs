namespace SystemDicts
{
    public class Account_bill_type
    {
        public static string 入库单 = "入库单";

        public static string 退场单 = "退场单";

        public static string 进价调价单 = "进价调价单";

        public static string 销售单 = "销售单";
        
        public static string 付款单 = "付款单";

        public static string 收款单 = "收款单";

        public static string 一般费用 = "一般费用";

        public static string 其他收入 = "其他收入";

        public static string 应收增加 = "应收增加";

        public static string 应收减少 = "应收减少";

        public static string 应付增加 = "应付增加";

        public static string 应付减少 = "应付减少";

        public static string 资金减少 = "资金减少";

        public static string 资金增加 = "资金增加";

        public static string 营业收款 = "营业收款";

        public static string 营业已收款 = "营业已收款";
    }
}
