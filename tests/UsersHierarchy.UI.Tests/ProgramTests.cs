/*
 * Checks the hierarchy program end to end and some of its rules: that running the system setup
 * prints a JSON array of two users, that the converter yields null when either top-level array is
 * absent, that linking attaches only users in a child role of the boss's role, and that looking up
 * an unknown id throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UsersHierarchy.UI.CompositeSystem;
using UsersHierarchy.UI.JsonParserBI;
using UsersHierarchy.UI.Model;
using Xunit;

namespace UsersHierarchy.UI.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void CreateSystemPrintsDirectSubordinatesOfUser3()
        {
            // The real console streams are saved so the finally block can restore them; otherwise
            // later tests would keep writing into this StringWriter.
            TextWriter stdout = Console.Out;
            TextReader stdin = Console.In;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // A single blank line is the only input the program can read.
                Console.SetIn(new StringReader(Environment.NewLine));
                Program.CreateSystem();
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetIn(stdin);
            }

            // The whole captured output must parse as one JSON array, so any extra printed text
            // fails here.
            JArray printed = JArray.Parse(output.ToString());
            Assert.Equal(new[] { "Emily Employee", "Steve Trainer" }, printed.Select(x => (string)x["name"]));
            Assert.Equal(new[] { 2, 5 }, printed.Select(x => (int)x["id"]));
        }
    }

    public class RuleTests
    {
        [Theory]
        [InlineData("{ \"users\": [] }")]
        [InlineData("{ \"roles\": [] }")]
        public void ConverterGivesNullWhenAnArrayIsMissing(string json)
        {
            // Each case supplies one of the two arrays and omits the other.
            Assert.Null(JsonConvert.DeserializeObject<SystemComponent>(json, new SystemDataConverter()));
        }

        [Fact]
        public void LinkingTakesOnlyUsersOfRolesWhoseParentIsTheUsersRole()
        {
            // Role 20's parent is 10, so Direct (role 20) is expected under Boss (role 10);
            // Below's role 30 has parent 20 and Other's role 40 has parent 1, so neither is
            // expected.
            List<Role> roles = new List<Role>
            {
                new Role { Id = 10, Parent = 0 },
                new Role { Id = 20, Parent = 10 },
                new Role { Id = 30, Parent = 20 },
                new Role { Id = 40, Parent = 1 }
            };
            User boss = new User("Boss", 1, 10);
            List<User> users = new List<User> { boss, new User("Direct", 2, 20), new User("Below", 3, 30), new User("Other", 4, 40) };

            new UserComponentBuilder().AddUser(users, roles);

            Assert.Equal(new[] { "Direct" }, boss.FindSubordinates().Select(x => x.name));
        }

        [Fact]
        public void GetSubordOfAnUnknownIdThrows()
        {
            List<User> users = new List<User> { new User("Only", 1, 10) };

            // The list holds only id 1, so id 2 is unknown.
            Assert.Throws<InvalidOperationException>(() => new UserComponentBuilder().getSubord(users, 2));
        }
    }
}
