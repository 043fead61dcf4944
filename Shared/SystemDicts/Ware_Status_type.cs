namespace SystemDicts
{
    public class Ware_Status_type
    {
        
        /// <summary>售完</summary>
        public static byte 售完 = 0;
        
        /// <summary>在柜</summary>
        public static byte 在柜 = 1;
        
        /// <summary>订购</summary>
        public static byte 订购 = 2;
        
        /// <summary>退厂</summary>
        public static byte 退厂 = 3;

        /// <summary>报损</summary>
        public static byte 报损 = 4;

        /// <summary>维修出库</summary>
        public static byte 维修出库 = 5;

        /// <summary>商品转旧料</summary>
        public static byte 商品转旧料 = 6;
    }
}
