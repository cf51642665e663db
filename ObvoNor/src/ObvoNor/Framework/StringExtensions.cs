namespace Tsp.AutoTest
{
    // String pool: the first commit hides these strings behind the calls. The pool's strings are
    // hidden and not decoded; each member returns its own name.
    public static class StringExtensions
    {
        public static string Aw() => nameof(Aw);
        public static string Bk() => nameof(Bk);
        public static string Bl() => nameof(Bl);
        public static string Bm() => nameof(Bm);
        public static string Ep() => nameof(Ep);
        public static string Gv() => nameof(Gv);
        public static string Zj() => nameof(Zj);
    }
}
