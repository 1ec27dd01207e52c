/*
 * Holds the options for Obsalin. Three string defaults come from Module1.SERT when an instance is
 * built; Username and Password are optional; a boolean flag and three Min/Max integer pairs cover
 * list, next-page and detail intervals. All instance state is auto-properties with initializers,
 * so a fresh instance carries the defaults and callers overwrite them afterwards. The many static
 * methods share no state with the properties or with each other, and each returns its own fixed
 * lowercase hex-digit literal.
 */
namespace Obsalin
{
    /// <summary>
    /// Has a public parameterless constructor and public setters on every property, so callers can
    /// create it with new and fill it in one property at a time.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// Module1.SERT computes this default from a ten-character string and an integer key each
        /// time an instance is created. Property initializers run before the constructor body, so
        /// the value is already set when AppSettings() returns.
        /// </summary>
        public string PhoneFormat { get; set; } = Module1.SERT(new string(new char[10] { 'ᴑ', 'ᴶ', 'ᴼ', 'ᴱ', 'ᴹ', 'ᵸ', 'ᵰ', 'ᵳ', 'ᵡ', 'ᵩ' }), 1402722906);

        /// <summary>
        /// Follows the same pattern as PhoneFormat, with a five-character input and its own key.
        /// Assigning the property later replaces the computed default.
        /// </summary>
        public string FilterPhoneInitial { get; set; } = Module1.SERT(new string(new char[5] { '鉖', '鉚', '鉙', '鉚', '鉑' }), 1577257856);

        /// <summary>
        /// Has no initializer, so Username and Password both start as null until assigned, and code
        /// that reads them must handle null.
        /// </summary>
        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Starts false; the explicit initializer only repeats the default value of bool.
        /// </summary>
        public bool IsSaveOnlyHasPhone { get; set; } = false;


        /// <summary>
        /// Lower bound of the list interval pair, which defaults to the range 2 to 5. The class
        /// does not tie a Min to its Max, so a Min of 6 with a Max of 5 is stored exactly as given.
        /// </summary>
        public int IntervalListMin { get; set; } = 2;

        public int IntervalListMax { get; set; } = 5;

        /// <summary>
        /// Next-page pair, with the same 2-to-5 defaults and the same lack of any ordering rule
        /// between Min and Max.
        /// </summary>
        public int IntervalNextPageMin { get; set; } = 2;

        public int IntervalNextPageMax { get; set; } = 5;

        /// <summary>
        /// Detail pair, again 2 to 5 by default; all three pairs are independent, so changing one
        /// leaves the others untouched.
        /// </summary>
        public int IntervalDetailMin { get; set; } = 2;

        public int IntervalDetailMax { get; set; } = 5;

        /// <summary>
        /// Passes a zero-length char array to Module1.SERT with its own key, so this default
        /// depends entirely on what SERT returns for empty input.
        /// </summary>
        public string FilterUrls { get; set; } = Module1.SERT(new string(new char[0] { }), 1253598354);


        /// <summary>
        /// Empty body: every default comes from the property initializers above, which run during
        /// construction before this body.
        /// </summary>
        public AppSettings()
        {

        }

        /// <summary>
        /// Each static method from here to the end takes no arguments and reads no instance or
        /// static state. It returns a constant literal, so every call gives the same result, and no
        /// method derives its value from another.
        /// </summary>
        public static string afac808ac9cdafbab20fe137c44a49f2()
        {
            return "acd47020cc900b23cabe57beca02dac4";
        }
        public static string a3479aea3347a7b4f27caae0b7a8d28b()
        {
            return "ab1af86914a8bee7a8a8e3bdbd62f476";
        }
        public static string a5dfaed2dded20f8b8d3a6ddca212f23()
        {
            return "aa5e159d0b9260422aedbeae2964a161";
        }
        public static string bd17d96631acd6e650d019bf1283a336()
        {
            return "ab18aa78d994cb2b5ed89d7ce8e7eea2";
        }
        public static string a34ef0e56fa1f29e34b4d9a39da0d19e()
        {
            return "af3c57dd04ac52fd92f3346ca5af00ec";
        }
        public static string a9e2dbdacc6b0df313a23166d69ecde5()
        {
            return "aa4621f737e7b573b9300d52edb4a379";
        }
        public static string a85d04e768aa0aafcc6c6654529eb7e9()
        {
            return "aa86131338bf955e0a56311f264aa6aa";
        }
        public static string a1e4d0554bb5f5c000c0c9aadaa525d6()
        {
            return "d52487f61972e50fe1e21e78083fe312";
        }
        public static string e0323a9039add2978bf5b49550572c7c()
        {
            return "ae9ca2c6d618881e7d9d62a294c4979c";
        }
        public static string bcc029cfba7ada8237717e5f1ff494f1()
        {
            return "a4efbb26a99dc4820b9928957704cb8f";
        }
        public static string a483c47a5bdc553cf12fdcc4f42ade16()
        {
            return "a754a85271c4f2a2648b47168ad21149";
        }
        public static string d0965c07d1a00fcc85d28b8a241ae35a()
        {
            return "a7f2e9ada4761e168b1df55ba636ab9e";
        }
        public static string d542978a5b56e2280a05711d88e101a5()
        {
            return "aad8c28a64490a9876a2f2332502467f";
        }
        public static string f5078f91c0d3ce6e17059da829fc5e98()
        {
            return "ac4a2766028a717ff89985bc85bf5e50";
        }
        public static string ac9b5b15a6d3cc951ca57c65e4966fd3()
        {
            return "a1a3fd6b26ad345241fb0666230f7da9";
        }
        public static string bdc7b991603f7c660e0774d2407a5c87()
        {
            return "f7adf0ba18d705092fa0a1e2f2c0bafb";
        }
        public static string ae293a2d990ad6ae9e25fd3b92558e2f()
        {
            return "a320c1115d5bc2bacaa15b9abe050884";
        }
        public static string aacaef46abab0da4c0d66235f4774aa2()
        {
            return "a1cf6107131a35a3e2b0b762cb9c2a62";
        }
        public static string aed91800cffffb50eba64d666dbd4515()
        {
            return "c04cd38aeb30f3ad1f8ab4e64a0ded7b";
        }
        public static string aa2a6744d3aa2d9dd833a2edbd26aeca()
        {
            return "a8fbae178caaf3a7df1820fa8f3ddcad";
        }
        public static string a5c2a3d77127c15d0a8dec7e00e50a49()
        {
            return "ab05de73d43f8c4ec1110c6bcc5312bc";
        }
        public static string a40e4cf3c7122bfd4a5631bf1e410f69()
        {
            return "b115cb923e798de4de059cf37aa362cb";
        }
        public static string aaa087ad835bfafd32aa5c4b7b97cea8()
        {
            return "aca04d849495890a8fad6b44ee78ac73";
        }
        public static string aab3e5da8a1aea3f3758bcbd812e8f1a()
        {
            return "abcf1228cc87aca071ead303f941a4db";
        }
        public static string a1fafa1ace6af58c2a91afd8e01b8f8d()
        {
            return "d2ccda10db94c2b5d51beed10484c025";
        }
        /// <summary>
        /// The literals differ from method to method, so swapping one method's body for another's
        /// changes which string a caller receives.
        /// </summary>
        public static string ad0af5abf900c5eeb37caea737059dce()
        {
            return "a7a47565be4714701aabc2354cbaea36";
        }
        public static string fadde0e91d6392e24e813c97f184025c()
        {
            return "a9db108c883c9a75c37f077f81dea3aa";
        }
        public static string f9bc583bcc7151a982d9c596c1e01563()
        {
            return "b77a21105dcf56c6b7312a2889707974";
        }
        public static string ad36b361a4794422c706a15a6a957350()
        {
            return "b406571b7334cfe40767dc13498c1896";
        }
        public static string a78c5bf69b40d464b954ef76815c6fa0()
        {
            return "aa0c5d124388af49f068c46adaac112e";
        }
        public static string d665c3ec51b972fcb0a433e990c3ce89()
        {
            return "ad3da048db16a7eee53aea3e3618cbe7";
        }
        public static string a300ca6aaec324a87ea5ca6e13a02eda()
        {
            return "af5ddcf3aec0a1739a88db70d12fbadf";
        }
        public static string aa771acf457b0b80f1467dadad3376fa()
        {
            return "a90ce4680f78263d5d7afa897e28dd22";
        }
        public static string a121a3428492966c83430108c81b0128()
        {
            return "a567d71e18493993a98dd6c4baad5154";
        }
        public static string ae5e49aba22acf94aeb2afc241197ac9()
        {
            return "aba47cfae49ae96e3fa0aa56cb42ba3a";
        }
        public static string d6cbb48444bf8cf4e6460eebceaefce1()
        {
            return "a4177b0a74165f089ea7401cbd15664f";
        }
        public static string a10809a4b5d0a6e4a6011eb987ae1ec8()
        {
            return "abaef2dece5bec44517701c256a97c6d";
        }
        public static string d0ff1d6e7b3a288b592bf0a59f54e712()
        {
            return "a01accaf66d7635ca87d61f8ebd5f9bc";
        }
        public static string cdcdb3bf0e1b87bf97d1a198210bef3b()
        {
            return "a8008aa34ffb7b5fda6f781a57a74faf";
        }
        public static string a6a747ec4dc9f55fa760a95593742232()
        {
            return "a9e1aafeccc558d92f93bcf8afb913f5";
        }
        public static string adabeaa0557413e147a4fd3fbc939e7a()
        {
            return "aa281eea0823a64dfb2a15823c248417";
        }
        public static string a326aad2fc3682844a8846b99a2a78da()
        {
            return "a4cd6c019448b8f9274e0b5e34ea32b8";
        }
        public static string a0db2fdfdddfb7cca59ce7aa6596fae0()
        {
            return "dfed5bc177b87ab317c584e06566adc6";
        }
        public static string a74f33841e2309ffdd24c85dc3b999de()
        {
            return "f597273dbad55bb6ae9b40ec8dfd7655";
        }
        public static string a54007a4d7370b0ba9c9369d9af3dda1()
        {
            return "aea2f7dda3ecbfe10ade58610557c5ba";
        }
        public static string af7ad3a3f26bbd58a8cbbad2cab6a70a()
        {
            return "fd0c4df17a10444b5f87fe663b223194";
        }
        public static string a691a08f2a4c2f698af2880da2e29c84()
        {
            return "a4033ef25d14c21b1b5b5c56438062b5";
        }
        public static string a8abe48974a3d1feadef75ed0f57480e()
        {
            return "b5dca26e9ce1c3160b979027cbc6af4c";
        }
        public static string f803729628adf4199f224c2a225038e9()
        {
            return "a516fd43adaa5e0b8a65a6a2c39845d2";
        }
        /// <summary>
        /// Like the other accessors, it returns the same string instance on every call, because C#
        /// string literals are interned.
        /// </summary>
        public static string a7178471fac4019c87ad1545a0f154c7()
        {
            return "a847c1f361b3eb00f9a395e345389895";
        }
    }
}
