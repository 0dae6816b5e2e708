/*
 * Gives LiteDB-backed caches a shared database handle, fetched once from IDatabaseService in the
 * constructor, plus helpers that run lookups, inserts and deletes on a collection supplied by the
 * subclass. Each helper catches exceptions and returns them as a failed Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using LiteDB;

namespace Daldetro.Dalvalia.Core.Services;

public abstract class BaseCacheService
{
    protected ILiteDatabase Database { get; private set; }

    public BaseCacheService(IDatabaseService databaseService)
    {
        Database = databaseService.GetDatabase();
    }
    
    protected Result<T> LookupDataById<T>(BsonValue id, ILiteCollection<T> collection)
    {
        try
        {
            var result = collection.FindById(id);
            // A missing id gives a failed Result that carries no exception.
            return result == null ? Result<T>.FailedResult() : Result<T>.SuccessResult(result);
        }
        catch(Exception e)
        {
            return Result<T>.FailedResult(e);
        }
    }
    
    protected Result<List<T>> LookupData<T>(Expression<Func<T, bool>> predicate, ILiteCollection<T> collection)
    {
        try
        {
            var result = collection.Find(predicate)?.ToList();
            // A query that matches nothing gives a successful empty list. Only a null result
            // counts as a failure.
            return result == null ? Result<List<T>>.FailedResult() : Result<List<T>>.SuccessResult(result);
        }
        catch(Exception e)
        {
            return Result<List<T>>.FailedResult(e);
        }
    }
    
    protected Result<List<T>> LookupAllData<T>(ILiteCollection<T> collection)
    {
        try
        {
            var result = collection.FindAll()?.ToList();
            return result == null ? Result<List<T>>.FailedResult() : Result<List<T>>.SuccessResult(result);
        }
        catch(Exception e)
        {
            return Result<List<T>>.FailedResult(e);
        }
    }

    protected Result UpsertData<T>(List<T> dataList, ILiteCollection<T> collection)
    {
        try
        {
            // Upsert inserts new documents and replaces those whose id already exists.
            collection.Upsert(dataList);
            return Result.SuccessResult();
        }
        catch(Exception e)
        {
            return Result.FailedResult(e);
        }
    }
    
    protected Result InsertData<T>(List<T> dataList, ILiteCollection<T> collection)
    {
        try
        {
            // Unlike UpsertData, an id already in the collection makes LiteDB throw, which comes
            // back as a failed Result.
            collection.InsertBulk(dataList);
            return Result.SuccessResult();
        }
        catch(Exception e)
        {
            return Result.FailedResult(e);
        }
    }
    
    protected Result DeleteDataById<T>(BsonValue id, ILiteCollection<T> collection)
    {
        try
        {
            var result = collection.Delete(id);
            // Delete returns false when no document has that id, and that is reported as a
            // failure.
            return result != true ? Result.FailedResult() : Result.SuccessResult();
        }
        catch(Exception e)
        {
            return Result.FailedResult(e);
        }
    }
}
