using System;

namespace FENNOZA
{
    /// <summary >
    ///VODM536419VODM829408/// </summary>
    public class VODM646700
    {
        private bool firstFlag;

        private bool secondFlag;
        private bool thirdFlag;
        private string firstText;
        private string secondText;

        /// <summary >
        ///VODM536419VODM065414/// 
        ///true=VODM536419, false=VODM536419/// </summary>
        public bool VODM116546
        {
            get;
            set;
        }

        /// <summary >
        ///VODM536419VODM971202/// 
        ///true=VODM536419VODM990119, false=VODM536419VODM990119/// </summary>
        public bool VODM780685
        {
            get;
            set;
        }

        /// <summary >
        ///VODM536419VODM627919/// 
        ///true=VODM536419VODM627919, false=VODM536419VODM627919/// </summary>
        public bool VODM379635
        {
            get;
            set;
        }

        /// <summary >
        ///VODM536419VODM936351VODM356323/// </summary>
        public string VODM143460
        {
            get;
            set;
        }

        /// <summary >
        ///VODM536419VODM063423VODM356323/// </summary>
        public String VODM991138
        {
            get;
            set;
        }

        /// <summary >
        ///VODM536419VODM252032
        /// </summary>
        public VODM646700()
        {
            VODM116546 = true;
            VODM780685 = true;
            VODM379635 = true;
        }

        /// <summary >
        ///VODM536419;VODM937713VODM954263
        /// </summary>
        public bool VODM422189()
        {
            return true;
        }

        /// <summary >
        ///VODM536419;VODM625712VODM954263VODM063079/// </summary>
        public void VODM675691()
        {
        }
    }
}
