/*
 * Runs as a script against the library project and prints default comparer results, then feeds
 * lambdas through ToEqualityComparer and ToComparer into Distinct and List.Sort.
 */
#:project ../src/Ace.Linq.csproj
using Ace.Linq;

var equals = DefaultComparers.EqualityComparer<int>();
Console.WriteLine($"EqualityComparer: 2 == 2 {equals(2, 2)}, 2 == 3 {equals(2, 3)}");

var compare = DefaultComparers.Comparer<string>();
Console.WriteLine($"Comparer: apple vs pear {compare("apple", "pear")}, pear vs apple {compare("pear", "apple")}");

Func<string, string, bool> ignoreCase = (x, y) => string.Equals(x, y, StringComparison.OrdinalIgnoreCase);
var words = new[] { "Apple", "apple", "Pear", "PEAR", "Plum" };
// Distinct keeps the first of each case-insensitive group, printing Apple, Pear, Plum.
Console.WriteLine($"ToEqualityComparer: {string.Join(", ", words.Distinct(ignoreCase.ToEqualityComparer()))}");

Func<int, int, int> reverse = (x, y) => y.CompareTo(x);
var numbers = new List<int> { 3, 1, 4, 1, 5 };
numbers.Sort(reverse.ToComparer());
Console.WriteLine($"ToComparer: {string.Join(", ", numbers)}");
