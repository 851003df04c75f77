namespace WorkOrders
{
    /// <summary>
    /// How clsBaseDB.BuildWhereClause joins the parameters of a LoadList command into a WHERE
    /// clause: string fields by LIKE (prefix, contains, or "&lt;= value AND LIKE first two"), the
    /// OR forms joining string fields with OR, and the IgnoreZero forms dropping int parameters
    /// that are 0. None compares every field with the caller's operator.
    /// No caller in this code fixes the numbers; callers pass them as ints.
    /// </summary>
    public enum SpecialSQLComparison
    {
        None = 0,
        ChrFieldsUseLikeIntIgnoreZero = 1,
        ORchrFieldsUseLikeIntIgnoreZero = 2,
        ChrFieldsUseLEandLikeFirstTwoIntIgnoreZero = 3,
        ORchrFieldsUseLEandLikeFirstTwoIntIgnoreZero = 4,
        FieldContains = 5,
        ORfieldContains = 6,
        IntFieldsIgnoreZero = 7
    }
}
