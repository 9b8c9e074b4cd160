namespace ObdaRex.Account
{
    // Views of the account screens; their presenters call nothing on them.
    public interface IAdvanced { }
    public interface IChangeContactInfo { }
    public interface IChangeLoginPassword { }
    public interface IChangePIN { }
    public interface ICustomerSummary { }
    public interface IMortgageRepayments { }
    public interface IRightRegister { }
    public interface ITermDeposit { }
    public interface ITransferInternal { }
    public interface ITransferSecurities { }
}
