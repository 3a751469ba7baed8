/*
 * Runs DataAnnotations validation on form models and compares the names of the members that fail.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared.Tests;

public class FormValidationTests
{
    private static IEnumerable<string> Failures(object form)
    {
        var results = new List<ValidationResult>();
        // Without validateAllProperties only Required rules run. Distinct removes a member
        // reported by more than one rule.
        Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames).Distinct();
    }

    [Fact]
    public void ContactFormFailsOnlyOnTheMembersThatAreWrong()
    {
        var form = new ContactForm { FirstName = "Ann", LastName = "Lee", Email = "ann@example.vn", Subject = "Deck", Message = "Hi there" };
        Assert.Empty(Failures(form));

        form.FirstName = "";
        form.Email = "nope";
        // The empty first name and the malformed email each fail, while every other member still
        // passes.
        Assert.Equal(["FirstName", "Email"], Failures(form));
    }

    [Fact]
    public void ShopInfoNeedsTheSameEmailConfirmed()
    {
        var shop = new ShopInfo
        {
            FirstName = "Ann", LastName = "Lee", Email = "ann@example.vn", ConfirmEmail = "lee@example.vn",
            City = "Hồ Chí Minh", District = "Quận Một", Ward = "Bến Nghé", Address = "12 Lê Lợi", PhoneNumber = "0912345678",
        };

        // Every field is filled, but ConfirmEmail differs from Email, so only ConfirmEmail fails.
        Assert.Equal(["ConfirmEmail"], Failures(shop));
    }

    [Fact]
    public void DeckNeedsAnArchetype()
    {
        // The gameplay and skill ids are set but the archetype id is left at its default, which
        // validation rejects.
        Assert.Equal(["DeckArchetypeId"], Failures(new Deck { GameplayTypeId = 1, CharacterSkillId = 1 }));
    }
}
