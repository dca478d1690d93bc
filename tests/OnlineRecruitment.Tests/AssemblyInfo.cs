// ConnectionManager is static state of the whole process, as in the API: the tests that set it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
