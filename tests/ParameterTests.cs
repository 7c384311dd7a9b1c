/*
 * Checks the action passed as the second argument. Action 1 inserts and numbers a parameter within
 * its major, 2 updates and 3 deletes by major and minor id. Action 4 changes nothing and answers
 * 0.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void ParametersAreNumberedInTheirMajorUpdatedAndDeleted()
        {
            svcAdminstration Service = new svcAdminstration();
            // A unique major makes minor numbering start at 1.
            string Major = Db.Unique("CITY");

            Assert.Equal(1, Service.InsertUpdateDeleteParmeters(new CompositeType { ParmeterMAJOR = Major, ParmeterDesc = "Riyadh", SUser = "admin" }, 1));
            Assert.Equal(1, Service.InsertUpdateDeleteParmeters(new CompositeType { ParmeterMAJOR = Major, ParmeterDesc = "Jeddah", SUser = "admin" }, 1));
            // Minor ids are numbered 1 and 2 within the major, in insert order.
            Assert.Equal(new[] { "1:Riyadh", "2:Jeddah" }, List(Service, Major));

            Assert.Equal(1, Service.InsertUpdateDeleteParmeters(new CompositeType { ParmeterMAJOR = Major, MainorID = 1, ParmeterDesc = "Dammam" }, 2));
            Assert.Equal(1, Service.InsertUpdateDeleteParmeters(new CompositeType { ParmeterMAJOR = Major, MainorID = 2 }, 3));
            // Minor 1 was renamed and minor 2 deleted, leaving one row.
            Assert.Equal(new[] { "1:Dammam" }, List(Service, Major));
        }

        private static string[] List(svcAdminstration Service, string Major)
        {
            return Service.GetParameters(new CompositeType { ParmeterMAJOR = Major }).Rows.Cast<DataRow>()
                .Select(Row => Row["mainor_id"] + ":" + Row["parmeter_desc"]).ToArray();
        }

        [Fact]
        public void UnknownActionChangesNothing()
        {
            Assert.Equal(0, new svcAdminstration().InsertUpdateDeleteParmeters(new CompositeType { ParmeterMAJOR = Db.Unique("X"), ParmeterDesc = "x" }, 4));
        }
    }
}
