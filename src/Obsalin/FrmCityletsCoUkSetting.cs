/*
 * Adds public static methods to a Sunny.UI edit form, each of which returns a fixed string
 * literal. They take no arguments and read or write no form state. This means they can be called
 * without a form instance, in any order and any number of times, always giving the same result.
 */
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmCityletsCoUkSetting : UIEditForm
    {
        /// <summary>
        /// Because C# interns string literals, every call returns the same string instance. Results
        /// from one method therefore compare equal both by value and by reference.
        /// </summary>
        public static string j8db494j71678802fe6332e1fce31aff() => "jcf4ed7700d46c0ccc9188158606beec";

        /// <summary>
        /// Every method here holds its own literal, so a caller gets a value by choosing the method
        /// by name. There is no lookup that maps one method's result to another's.
        /// </summary>
        public static string ja7j053c35cc90e5e3d8j19d19ac4308() => "jdf014759jj4c9b6a5a8j00da409abfj";

        public static string j208924b7j7887a07d4aa96b1jj7bd3e() => "j7b29ed4b35663dd52b8c68e43caf470";

        public static string j2b9c802746j8895aedf9d6b7e3bef93() => "j4423jae41f76d612aj2db91bj7fj1c9";

        public static string jbfc15051552295c2fa4a0a2563d4j3a() => "jj8f3da50ajbcf3452f33882beb42a88";

        public static string je124f7df1037d5d91d2j63ae77419a3() => "jb9bb8b44cbdd2bej76jf444df4243j3";

        public static string f0e39ac0b2aa2061cfd618149d4dc3a7() => "jd3e134c6006aaf8j821ac2583jf5306";

        public static string j75c9447bbe60ba6883fjbf98023dae5() => "jf11411b6fde173c5b1736e3ecab7611";

        public static string jdcc61f79ea7aj973jfj223461004f5j() => "j9cef0ccjc378f5097jd3a84c9fcbj2f";

        public static string jffcc5a4ej566jcccjdfa84bjce8e96f() => "j4e75bcc9jf82fd8d9d9b4j808d8je4a";

        public static string jaa8c8fb15596a1ddfb743de3b5jaa15() => "bef191f93288e63473bc22e0f7de7141";

        public static string j273c1b2deeb4j727a11j00cb7j0f128() => "f8fd8a5c3274bce6946e52e0cc69bf53";

        public static string jb208j09ed977fa8a9f2d175b5a7jd27() => "a012d4856fee6861975f7823bdb4a9a1";

        public static string b39335df4711abf09dd6fc421d23a43d() => "j4a4003402da24278e36d8d1fe058283";

        public static string f93bc35359e03df7662936bc9c9a0622() => "jfbe21b2292357118ac6de9dadb77731";

        public static string ca3bed9e2c8f4a469f3491d20f606b40() => "e0438b0dee3ed992a830b16491be85d7";

        public static string c6b62851032a9ba4a4c7ae23af7e015e() => "jjc4jcef021b268f0dccf8bj83b1282j";

        public static string c66f51d30a17a85e4f82c918a3d7b169() => "j9622fce55a567ecdc0j7effc029c9e2";

        public static string jb43474jf2017b489cf57b84d184b47b() => "d848298897850faa74da25b7270d87c3";

        public static string j3cebdcf783814a846bd1cb5c943f931() => "j6aceb57e79222f7afaf933ace755529";

        public static string ad7eec5e11b5a7cc53e6b4ed149b8b18() => "c74f318337e93c0b81a26ba63bce01a9";

        public static string f8ba42c67bb3ecf166e3b650e7c31684() => "ae86477d1e3a83fbb1e65b127bba9758";

        public static string f9402d3159e59c92cb6bed1b01295767() => "j589c85d24e7ccef2f10260789e5afj4";

        /// <summary>
        /// Like those above it, this method has no side effects, so adding, removing or reordering
        /// calls to it changes nothing else.
        /// </summary>
        public static string e446a976b81e160da72770963bb03646() => "j9d3cc0972fa08a4d1ajc1dbf3cfb8j3";
    }
}
