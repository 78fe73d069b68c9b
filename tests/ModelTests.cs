/*
 * Uses xUnit to check the model types' shape. Where a type has a public Unique field, the test
 * checks that it lists names of that type's own properties and is not a property itself. Other
 * tests check that both enums keep the numbers 0 to 5 in declared order, and that a new User
 * starts with no logon or password-change date.
 */
using System;
using System.Linq;
using Xunit;

namespace MzServiceTickerModel.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// A null expectation means the type must have no Unique field at all, while an empty array
        /// means the field exists but names nothing, as for Log.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ticket), new[] { "Code" })]
        [InlineData(typeof(User), new[] { "Username" })]
        [InlineData(typeof(Contract), new[] { "EnterpriseId", "Name" })]
        [InlineData(typeof(License), new[] { "Code" })]
        [InlineData(typeof(Log), new string[0])]
        [InlineData(typeof(UserContract), null)]
        public void UniqueNamesOwnPropertiesAndIsNotMapped(Type type, string[] expected)
        {
            var properties = type.GetProperties().Select(p => p.Name).ToArray();
            // Unique must stay a field, so property walks such as the example's Print never list
            // it as data.
            Assert.DoesNotContain("Unique", properties);

            var field = type.GetField("Unique");
            if (expected == null)
            {
                Assert.Null(field);
                return;
            }
            // The value is read from an instance made by the parameterless constructor, so the
            // default array is what gets compared.
            var unique = (string[])field.GetValue(Activator.CreateInstance(type));
            Assert.Equal(expected, unique);
            Assert.All(unique, name => Assert.Contains(name, properties));
        }

        [Fact]
        public void EnumsKeepTheirStoredNumbers()
        {
            // Positions are compared, so inserting or reordering a member shifts the stored
            // numbers and fails here.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, new[] { Ticket.StatusType.Aberta, Ticket.StatusType.Fechada,
                Ticket.StatusType.EmAtendimento, Ticket.StatusType.Suspensa, Ticket.StatusType.Aguardando,
                Ticket.StatusType.Cancelada }.Select(s => (int)s));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, new[] { Log.LogMsgTypes.Info, Log.LogMsgTypes.Audit,
                Log.LogMsgTypes.Error, Log.LogMsgTypes.Debug, Log.LogMsgTypes.Login,
                Log.LogMsgTypes.Invalid }.Select(t => (int)t));
        }

        [Fact]
        public void UserDatesHaveNoValueUntilSet()
        {
            var user = new User();
            Assert.Null(user.LastLogon);
            Assert.Null(user.LastPasswordChange);
        }
    }
}
