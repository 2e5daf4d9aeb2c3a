/*
 * Kinds of user, with explicit values running from NotAuth at 0 to Admin at 6.
 */
namespace IntegratedAPI
{
    public enum RenmefenUserType
    {
        NotAuth   = 0,
        Guest     = 1,
        Regular   = 2,
        ExtSales  = 3,
        Employee  = 4,
        UserMngr  = 5,
        Admin     = 6
    }
}
