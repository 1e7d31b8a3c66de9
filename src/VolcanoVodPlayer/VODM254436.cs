/*
 * Sorts an int array ascending in place by insertion, selection or bubble sort; each method works
 * only on the given array and returns nothing. Arrays of length zero or one come back unchanged
 * because no loop body runs.
 */
namespace VolcanoVodPlayer
{
    public class Sorter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InsertionSorter(int[] list)
        {
            for (int i = 1; i < list.Length; i++)
            {
                int value = list[i];
                int j = i - 1;
                // The strict > stops at equal values, so equal elements keep their order. For
                // [3,1,2]: value 1 shifts 3 right, giving [1,3,2]; then value 2 shifts 3, giving
                // [1,2,3].
                while (j >= 0 && list[j] > value)
                {
                    list[j + 1] = list[j];
                    j--;
                }
                list[j + 1] = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectionSorter(int[] list)
        {
            // The outer loop stops one short because, once every earlier slot holds its minimum,
            // the last element is already the largest.
            for (int i = 0; i < list.Length - 1; i++)
            {
                int min = i;
                for (int j = i + 1; j < list.Length; j++)
                {
                    if (list[j] < list[min])
                        min = j;
                }
                int temp = list[i];
                list[i] = list[min];
                list[min] = temp;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BubbleSorter(int[] list)
        {
            for (int i = list.Length - 1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (list[j] > list[j + 1])
                    {
                        int temp = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = temp;
                    }
                }
            }
        }
    }
}
