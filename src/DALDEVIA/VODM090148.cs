using System.Reflection;

namespace DALDEVIA
{
    public static class VODM090148
    {
        // 把一条纪录的全部字段复制到另一条
        public static void VODM039762(FENNOZA.VODM039673 rsSrc, FENNOZA.VODM039673 rsDst)
        {
            for (System.Type type = typeof(FENNOZA.VODM039673); type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(rsDst, field.GetValue(rsSrc));
                }
            }
        }
    }
}
