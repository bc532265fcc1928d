/*
 * Stand-in for UniRx: the one operator that the views call, handed on to System.Reactive.
 */
using System;

namespace UniRx
{
    public static class Observable
    {
        public static IObservable<TResult> Select<TSource, TResult>(this IObservable<TSource> source, Func<TSource, TResult> selector)
        {
            return System.Reactive.Linq.Observable.Select(source, selector);
        }
    }
}
