namespace ObvoNor
{
    public static partial class AppConst
    {
        /// <summary>
        /// Format of the creation time written into a case's platform information, as in the
        /// project explorer's paste.
        /// </summary>
        public static string DateTimeFormat => Tsp.AutoTest.StringExtensions.Aw();

        /// <summary>
        /// Replaces the working-copy folder when a case path becomes part of its hyperlink. Submit's
        /// write-back maps the link back by putting the cases folder name (empty) in place of the
        /// repository URL and joining the rest to the working copy, so nothing may stand here.
        /// </summary>
        public const string RepoDir = "";

        /// <summary>
        /// Id of the test-case custom field that holds the test bench id.
        /// </summary>
        public const string Custom_BenchID = "benchId";
    }
}
