// Looks each number on the command line up through Scraping.Bibliographic and prints its fields.
using System;
using WinScrapper;

namespace Lookup
{
    class Lookup
    {
        static void Main(string[] args)
        {
            // Each argument gets its own lookup with a new Scraping instance. If there are no
            // arguments, nothing is printed.
            foreach (string strNumber in args)
            {
                csEspace csEspace = new Scraping().Bibliographic(strNumber);
                // Bibliographic returns null for a number it cannot find, so a miss prints one
                // line and goes on to the next number instead of reading fields from null.
                if (csEspace == null)
                {
                    Console.WriteLine(strNumber + ": not found");
                    continue;
                }
                Console.WriteLine("Number: " + strNumber);
                Console.WriteLine("ctntTitle: " + csEspace.ctntTitle);
                Console.WriteLine("ctntAbstract: " + csEspace.ctntAbstract);
                Console.WriteLine("ctntDescription: " + csEspace.ctntDescription);
                Console.WriteLine("ctntClaims: " + csEspace.ctntClaims);
                Console.WriteLine("ctntPriorityNo: " + csEspace.ctntPriorityNo);
                Console.WriteLine("ctntPriorityDate: " + csEspace.ctntPriorityDate);
                Console.WriteLine("ctntEarliestPriorityDate: " + csEspace.ctntEarliestPriorityDate);
                // A blank line separates one number's fields from the next.
                Console.WriteLine();
            }
        }
    }
}
