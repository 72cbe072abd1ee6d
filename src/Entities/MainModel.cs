/*
 * Plain data holder for a start counter and a string history list.
 */
using System.Collections.Generic;

namespace MoreDns.Data.Entities
{
    public class MainModel
    {
        public int NumberOfStarts { get; set; }
        public List<string> History { get; set; } 
        
    }
}
