namespace SelveNo
{
    /// <summary>
    /// Entries are found by Number, which must be unique among them.
    /// </summary>
    interface IParameter
    {
        string Number { get; }
        string Value { get; }
        bool isSupported { get; }
        string Read();
        void updateValue(string updatedValue);
    }
}
