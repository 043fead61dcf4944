namespace SystemDicts
{
    public class AccountItem
    {
        public static string 收款账户 = "收款账户";

        public static string 收入类型 = "收入类型";

        public static string 费用类型 = "费用类型";

        public static string 应付款合计 = "应付款合计";

        public static string 应收款合计 = "应收款合计";

        public static string 销售收入 = "销售收入";

        public static string 销售成本 = "销售成本";

        public static string 商品类收入 = "商品类收入";

        public static string 商品类支出 = "商品类支出";

        public static string 进货类支出 = "进货类支出";

        public static string 进货退货差价 = "进货退货差价";

        public static string 商品报损 = "商品报损";

    }
}
