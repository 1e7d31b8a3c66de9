/*
 * Groups three strings given at construction. The fields are public and writable afterwards.
 */
namespace DALDEVIA
{
    public class VODM723960
    {
        public string VODM944373; // stType
        public string VODM776096;    // stGrade string
        public string VODM687820; // strNote

        public VODM723960(string strType, string strGrade, string strNote)
        {
            this.VODM944373 = strType;
            this.VODM776096 = strGrade;
            this.VODM687820 = strNote;
        }
    }

}
