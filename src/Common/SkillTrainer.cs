namespace TorleLix.Common;

/// <summary>Raises the account's cheapest attribute, one point at a time, while the gold lasts.</summary>
public class SkillTrainer
{
    private static readonly Skilltype[] Skills = { Skilltype.Strength, Skilltype.Dexterity, Skilltype.Intelligence, Skilltype.Constitution, Skilltype.Luck };
    private readonly Account _account;

    public SkillTrainer(Account account)
    {
        _account = account;
    }

    /// <param name="gold">The gold that may be spent.</param>
    /// <param name="maxPoints">The most points raised.</param>
    public SkillTrainingResult Skill(long gold, int maxPoints, bool autoUse)
    {
        var result = new SkillTrainingResult();
        while (result.Raised < maxPoints)
        {
            var prices = _account.AttributePrices;
            var skill = Skills.Where(s => prices[s] > 0).OrderBy(s => prices[s]).FirstOrDefault();
            if (skill == Skilltype.None || prices[skill] > gold)
                break;
            var response = _account.skillUp(skill, 1);
            if (response.IsError)
            {
                result.Failed = response;
                break;
            }
            gold -= prices[skill];
            result.Raised++;
        }
        return result;
    }
}

public class SkillTrainingResult
{
    public int Raised { get; set; }
    public Response? Failed { get; set; }
}
