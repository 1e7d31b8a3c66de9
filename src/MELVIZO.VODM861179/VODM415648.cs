using System;

using System.Windows.Forms;


namespace MELVIZO.VODM861179
{
    /// <summary>
    /// A strongly typed <see cref="MELVIZO.GARTEDEX.TypedCollection"/>
    /// that can only contain <b>VODM610139</b> objects
    /// </summary>
    public class VODM415648 : MELVIZO.GARTEDEX.TypedCollection
    {
        /// <summary>
        /// Adds a <see cref="VODM610139"/> to the end of the <see cref="MELVIZO.GARTEDEX.TypedCollection"/>. 
        /// </summary>
        /// <param name="value">The object to be added to the end of the <see cref="MELVIZO.GARTEDEX.TypedCollection"/>.</param>
        /// <returns>The added value.</returns>
        public VODM610139 Add(VODM610139 value) 
        {
            return ((VODM610139)base.BaseAdd((MELVIZO.GARTEDEX.VODM834748)value));
        }

        /// <summary>
        /// Adds each item of an array to the end of this <see cref="MELVIZO.GARTEDEX.TypedCollection"/>.
        /// </summary>
        /// <param name="values">Array of items of type <see cref="VODM610139"/>
        /// to add to this <see cref="MELVIZO.GARTEDEX.TypedCollection"/></param>
        public void AddRange(VODM610139[] values) 
        {
            for (int i = 0; i < values.Length; i++) 
            {
                this.Add(values[i]);
            }
        }
        /// <summary>
        /// Checks whether this <see cref="MELVIZO.GARTEDEX.TypedCollection"/> 
        /// contains a value.
        /// </summary>
        /// <param name="value">Value to check if this <see cref="MELVIZO.GARTEDEX.TypedCollection"/> contains</param>
        /// <returns><b>true</b> if the value is in this <see cref="MELVIZO.GARTEDEX.TypedCollection"/> otherwise, <b>false</b>.</returns>
        public bool Contains(VODM610139 value) 
        {
            return base.BaseContains(value);
        }
        /// <summary>
        /// Gets the index of the specified value in this <see cref="MELVIZO.GARTEDEX.TypedCollection"/>.
        /// </summary>
        /// <param name="value">The value to find</param>
        /// <returns>The index of the value if found in this <see cref="MELVIZO.GARTEDEX.TypedCollection"/>, otherwise -1</returns>
        public int IndexOf(VODM610139 value) 
        {
            return base.BaseIndexOf((MELVIZO.GARTEDEX.VODM834748)value);
        }
        /// <summary>
        /// Inserts a value into this <see cref="MELVIZO.GARTEDEX.TypedCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">Index to insert the value</param>
        /// <param name="value">Value to insert</param>
        public void Insert(int index, VODM610139 value) 
        {
            base.BaseInsert(index, (MELVIZO.GARTEDEX.VODM834748)value);
        }
        /// <summary>
        /// Removes the specified value from this list
        /// </summary>
        /// <param name="value">The value to remove</param>
        public void Remove(VODM610139 value) 
        {
            base.Remove((MELVIZO.GARTEDEX.VODM834748)value);
        }

        /// <summary>
        /// Gets the item at specified index in this list
        /// </summary>
        /// <param name="index">The 0 based index of the item to get</param>
        public VODM610139 this[int index] 
        {
            get 
            {
                return (VODM610139)base.List[index];
            }
        }
    }
}
