/// <summary>
/// Delegate shapes for mapping one value and testing two ref values.
/// </summary>
internal delegate TResult Mapper<TInput, TResult>(TInput input);

internal delegate TResult RefPairPredicate<TFirst, TSecond, TResult>(ref TFirst first, ref TSecond second);
